using BTLxXml;
using MeldeNor.Common.ValueProviders.Interfaces;

namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;

public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, PartType>
{
}
