/*
 * Keeps a product locale and a preferred viewing locale in one LocaleInformation object held in a
 * static field, read and replaced through static get/set pairs. Because that field is static, each
 * get returns the last value set from any thread.
 */
namespace CrystalDecisions.FenraBex.Common
{

	public class ThreadLocaleInformation
	{	
		private static readonly ThreadLocaleInformation threadLocalStorage = new ThreadLocaleInformation();
		private static LocaleInformation li = new LocaleInformation();
		
		public static System.Globalization.CultureInfo GetPreferredViewingLocale()
		{
			return li.pvl;
		}
		
		public static void SetPreferredViewingLocale(System.Globalization.CultureInfo pvl)
		{
			li.pvl = pvl;
		}
		
		public static System.Globalization.CultureInfo GetProductLocale()
		{
			return li.pdl;
		}
		
		public static void SetProductLocale(System.Globalization.CultureInfo pdl)
		{
			li.pdl = pdl;
		}
		
		// CR12.5 #6797, #6855, #6862
		private sealed class LocaleInformation
		{
			/// <summary>
			/// Both locales start as the en-US specific culture, so the getters return it until a
			/// setter runs.
			/// </summary>
			public LocaleInformation()
			{		
				pdl = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				pvl = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
			}
			public System.Globalization.CultureInfo pvl;
			public System.Globalization.CultureInfo pdl;
		}
		
	}
}
