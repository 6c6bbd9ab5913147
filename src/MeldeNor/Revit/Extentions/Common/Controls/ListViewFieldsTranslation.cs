/*
 * Maps three group names to localized labels unless the language is "en"; any other name is
 * returned unchanged.
 */
using Ac.Mui;
using System.Windows.Forms;

namespace MeldeNor.Revit.Extentions.Common.Controls
{
	public class ListViewFieldsTranslation
		{ 
			public static string TranslateGroupField(string value)
				{
					// With English the incoming name is already the label, so no lookup is done.
					if (Localization.Language == "en")
						return value;

					if (value == "Identity Data")
					{
						return Localization.GetString("labelIdentityData", "Identity Data.");
					}
					else if (value == "Other")
					{
						return Localization.GetString("labelOther", "Other.");
					}
					else if (value == "Graphics")
					{
						return Localization.GetString("labelGraphics", "Graphics.");
					}
					else
						return value;
				}

	}
}
