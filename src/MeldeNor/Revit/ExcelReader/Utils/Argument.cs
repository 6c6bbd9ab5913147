/*
 * Holds one value from its constructor and exposes it only through an IArgument<T> reference.
 */
namespace MeldeNor.Revit.ExcelReader.Utils
{
    internal class Argument<T>(T value) : IArgument<T>
    {
        private T _value = value;
        T IArgument<T>.Value => _value;
    }
}
