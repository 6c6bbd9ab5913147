using Autodesk.Revit.DB;
using MeldeNor.Common.ValueProviders.Interfaces;

namespace MeldeNor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives an element the name of its output file.
    /// </summary>
    public interface IFileNameProvider : IValueProvider<Element, string>
    {
    }
}
