/*
 * Wraps a Revit element name provider in a file name provider bound to the .CDT extension.
 */
using MeldeNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace MeldeNor.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        // The extension is passed with its leading dot.
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
