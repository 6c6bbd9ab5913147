namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class DocumentContainer
{
}
