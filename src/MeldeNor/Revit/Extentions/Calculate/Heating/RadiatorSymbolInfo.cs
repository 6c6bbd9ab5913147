using Autodesk.Revit.DB;

namespace MeldeNor.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// 供暖散热器族类型数据模型。
    /// 保存每个散热器族类型的关键信息，包括：
    /// - 族类型
    /// - 散热器额定功率
    /// - 散热器长度
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// 散热器族类型
        /// </summary>
        public FamilySymbol symbol;

        /// <summary>
        /// 散热器额定功率
        /// </summary>
        public double Power;

        /// <summary>
        /// 散热器长度
        /// </summary>
        public double Length;

        /// <summary>
        /// 构造散热器族类型信息
        /// </summary>
        /// <param name="symbol">对应的族类型</param>
        /// <param name="Power">额定功率</param>
        /// <param name="Length">长度</param>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            // The symbol is stored without a null check, and ToString depends on it being set.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// 导出字符串
        /// </summary>
        public override string ToString()
        {
            // The symbol must not be null here, since its Id is read directly. Power and Length
            // are formatted with the current culture, so the decimal separator can vary between
            // machines.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }
    }
}
