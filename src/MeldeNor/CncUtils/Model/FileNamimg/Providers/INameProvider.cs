using MeldeNor.Common.ValueProviders.Interfaces;

namespace MeldeNor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives an item its name, with no extension.
    /// </summary>
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }
}
