using System.Resources;
using System.Collections.Generic;


namespace CrystalDecisions.FenraBex.Common
{

	/// <summary>
	/// Wraps a ResourceManager and caches one MessageFormat per key.
	/// </summary>
	public class CrystalResources
	{

		/// <summary>
		/// Default constructor for CrystalResources.
		/// </summary>
		/// <param name="bundle">The resource manager used to load the resources.</param>
		/// <param name="locale">The culture whose strings are loaded.</param>
		protected internal CrystalResources(ResourceManager bundle, System.Globalization.CultureInfo locale)
		{
			
			messageMap = new Dictionary<string, CrystalDecisions.Java.Text.MessageFormat>();
			
			this.bundle = bundle;
			this.locale = locale;
		}

		
		/// <summary>
		/// Method loadString.
		/// </summary>
		/// <param name="key"> name of the attribute to be localized</param>
		/// <returns>string for the matching attribute name</returns>
		public string LoadString(string key)
		{
			try
			{
                // A key that is absent usually makes GetString return null rather than throw; only
                // a missing manifest falls back to the key.
                return this.bundle.GetString(key, this.locale);
			}
			catch (MissingManifestResourceException)
			{
				//loaded missing resource key instead of resource text
				return key;
			}//catch
		}

		public IEnumerator<string> Keys
		{
			get
			{
                return EnumerateKeys(this.bundle, this.locale);
			}
		}

		/// <summary>
		/// The keys of the bundle's resources for the given culture.
		/// </summary>
		internal static IEnumerator<string> EnumerateKeys(ResourceManager bundle, System.Globalization.CultureInfo locale)
		{
			ResourceSet set = bundle.GetResourceSet(locale, true, true);
			if (set == null)
				yield break;
			foreach (System.Collections.DictionaryEntry entry in set)
				yield return (string)entry.Key;
		}


		/// <summary>
		/// Method loadMessage.
		/// </summary>
		/// <param name="key">
		/// The key (name) of the resource to be localized.
		/// The resource value is expected to follow the MS message text syntax.
		/// </param>
		/// <param name="intVal">
		/// Value for the numeric replacement of a format specifier.
		/// This method processes the message text only for
		/// a single replacements.
		/// </param>
		/// <returns>The localized message.</returns>
        public string LoadMessage(string key, int intVal)
		{
            return LoadMessage(key, new object[] { intVal });
        }


		/// <summary>
		/// Method loadMessage.
		/// </summary>
		/// <param name="key">
		/// The key (name) of the resource to be localized.
		/// The resource value is expected to follow the MS message text syntax.
		/// </param>
		/// <param name="values">
		/// Substitution values for the message's format specifiers.
		/// This method creates and caches a <see cref="CrystalDecisions.Java.Text.MessageFormat"/>
		/// object for performance reasons.
		/// </param>
		/// <returns>The localized message</returns>
		public string LoadMessage(string key, params object[] values)
		{			
			// With no values there is nothing to substitute, so the raw string is returned without
			// being formatted.
			if (values == null || values.Length == 0)
				return LoadString(key);


			CrystalDecisions.Java.Text.MessageFormat form = null;
			messageMap.TryGetValue(key, out form);
			if (form == null)
			{
                string messageText = LoadString(key);
				// An empty or null text returns the key, and nothing is cached for it.
				if (messageText == null || messageText.Length == 0)
				{
					return key;
				}
				form = new CrystalDecisions.Java.Text.MessageFormat(LoadString(key));
				// The cache is a plain Dictionary with no locking, so concurrent first calls for
				// the same key can collide on Add.
				messageMap.Add(key, form);
			}
			return form.Format(values);

        }


		private System.Resources.ResourceManager bundle;
		private System.Globalization.CultureInfo locale;
        private IDictionary<string, CrystalDecisions.Java.Text.MessageFormat> messageMap;

    }//class CrystalResources

}
