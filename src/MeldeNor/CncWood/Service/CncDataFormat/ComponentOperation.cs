namespace MeldeNor.CncWood.Service.CncDataFormat;

public class ComponentOperation
{
}
