/*
 * Builds a file name provider by passing the ".btl" extension and a Revit element name provider to
 * FileNameProviderByNameProvider.
 */
using MeldeNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace MeldeNor.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        => new FileNameProviderByNameProvider(".btl", nameProvider);
}
