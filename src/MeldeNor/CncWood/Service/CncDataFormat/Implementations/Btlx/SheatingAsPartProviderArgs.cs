/*
 * Groups a parsed host frame, one of its layers and a parsed sheet into one argument object; the
 * constructor fills all three and public setters leave them replaceable.
 */
namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx {
	public class SheatingAsPartProviderArgs {
		public Frame.LayeredFrame.Parsed.IParsedHost Frame {
			get;
			set;
		}
		public Frame.LayeredFrame.Parsed.IParsedLayer Layer {
			get;
			set;
		}
		public GeometryAnalyzer.GeometryParsers.PartParsers.IParsedSheat Sheat {
			get;
			set;
		}

		/// <summary>
		/// Stores each argument as given, so a null value stays null.
		/// </summary>
		public SheatingAsPartProviderArgs(Frame.LayeredFrame.Parsed.IParsedHost frame, Frame.LayeredFrame.Parsed.IParsedLayer layer, GeometryAnalyzer.GeometryParsers.PartParsers.IParsedSheat sheat) {
			Frame = frame;
			Layer = layer;
			Sheat = sheat;
		}
	}
}
