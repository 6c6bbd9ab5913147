namespace MeldeNor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
