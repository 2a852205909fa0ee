using System;
using System.Reflection;
using System.Resources;
using System.Collections.Generic;
using System.Globalization;
using CRPromptingClientSDKSys = CrystalDecisions.PromptingClientSDK.PromptingClientSDKSys;

namespace CrystalDecisions.FenraBex.Common
{
	
	/// <summary>
	/// Hands out CrystalResources per locale. A locale with no bundle of its own shares the en-US
	/// instance.
	/// </summary>
	public sealed class CrystalResourcesFactory
	{
        private const String pseudoLocLanguage = "xx";
        /// <summary>
        /// Fallback culture used when the requested locale has no resources.
        /// </summary>
        private static readonly CultureInfo pseudoLocLocale = CultureInfo.CreateSpecificCulture("en-US");

		public static string DEFAULT_BUNDLE_NAME = "CrystalDecisions.PromptingClientSDK.PromptingClientSDKSys";
		private String bundleName;
		private System.Reflection.Assembly resourceLoader;
        private IDictionary<CultureInfo, CrystalResources> resourceMap;
		

		/// <summary>
		/// ctor for resource loading through the SDK's own resource provider.
		/// </summary>
		/// <param name="bundleName">String</param>
		public CrystalResourcesFactory(String bundleName)
		{
			
			this.resourceLoader = null;
			this.resourceMap = new Dictionary<CultureInfo, CrystalResources>();

			this.bundleName = bundleName;
		}


		/// <summary>
		/// ctor for direct access to resource loading.
		/// This ctor should be used only when resources are
		/// embedded in the given assembly.
		/// </summary>
		/// <param name="bundleName">the name of the resource bundle to load</param>
		/// <param name="loader">the assembly holding the resources</param>
		public CrystalResourcesFactory(String bundleName, System.Reflection.Assembly loader)
		{
			
			this.resourceLoader = null;
			this.resourceMap = new Dictionary<CultureInfo, CrystalResources>();

			this.bundleName = bundleName;
			this.resourceLoader = loader;
		}

		
		/// <summary>
		/// Factory method for obtaining CrystalResources instances.
		/// </summary>
		/// <returns>A CrystalResources instance</returns>
		public CrystalResources Instance
		{
			get
			{
				CultureInfo locale = ThreadLocaleInformation.GetProductLocale();
				return GetInstance(locale);
			}
		}


		/// <summary>
		/// Lazily setup the resourcesMap and returns a resource.
		/// </summary>
		/// <param name="givenLocale">the requested locale</param>
		/// <returns>CrystalResources specific to the requested locale</returns>
		public CrystalResources GetInstance(CultureInfo givenLocale)
		{
			CrystalResources resource = null;
			try
			{
				// Cache lookup. If the locale is missing, its resources are loaded; only if that
				// fails and the en-US entry is cached, that entry is stored under the requested
				// locale too.
				resource = (CrystalResources) resourceMap[givenLocale];
			}
			catch (KeyNotFoundException)
			{
                resource = LoadResources(givenLocale);
                if (resource == null)
                {
                    try
                    {
                        resource = (CrystalResources)resourceMap[pseudoLocLocale];
                    }
                    catch (KeyNotFoundException)
                    {
                        resource = null;
                    }
                    if (resource != null)
                    {
                        resourceMap.Add(givenLocale, resource);
                    }
                }
			} // catch

			// Nothing is cached yet, or there is no fallback, so the resources are loaded now;
			// this may still return null.
			if (resource == null)
                resource = LoadResources(givenLocale);

			return resource;
		}


        /// <summary>
        /// Fallback locate/creates resource bundle if none exists
        /// </summary>
        /// <param name="locale"></param>
        /// <returns>ResourceBundle</returns>
        private CrystalResources LoadResources(CultureInfo locale)
		{
			ResourceManager rsrcBundle = null;
			CultureInfo rsrcBundleKey = locale;

			try
			{
                // With an explicit assembly, one ResourceManager is built for bundleName. The
                // locale is given at lookup time, so it is not passed here.
                if (resourceLoader != null)
                {
                    rsrcBundle = new ResourceManager(bundleName, this.resourceLoader);
                }
                else
                {
                    rsrcBundle = CRPromptingClientSDKSys.getResourceManager(locale);
                    if (null != rsrcBundle)
                    {
                        rsrcBundleKey = locale;
                    }
                    else
                    {
                        // No bundle for the requested locale, so en-US is tried and the entry is
                        // keyed under en-US.
                        rsrcBundle = CRPromptingClientSDKSys.getResourceManager(pseudoLocLocale);
                        if (null != rsrcBundle)
                        {
                            rsrcBundleKey = pseudoLocLocale;
                        }
                    }
                }
			}
			catch (MissingManifestResourceException)
			{
			} // catch
			

			if (rsrcBundle != null)
			{
                CrystalResources resource = null;
                // If an instance already exists under the bundle's key (such as en-US), it is
                // reused and aliased to the requested locale. This keeps one MessageFormat cache
                // per bundle.
                if (this.resourceMap.ContainsKey(rsrcBundleKey))
                {
                    resource = this.resourceMap[rsrcBundleKey];
                    if (this.resourceMap.ContainsKey(locale)) this.resourceMap.Remove(locale);
                    this.resourceMap.Add(locale, resource);
                }
                else
                {
                    resource = new CrystalResources(rsrcBundle, rsrcBundleKey);
                    this.resourceMap.Add(rsrcBundleKey, resource);
                    if (this.resourceMap.ContainsKey(locale)) this.resourceMap.Remove(locale);
                    this.resourceMap.Add(locale, resource);
                }

                return resource;
			}
			else
				return null;

		} // LoadResources()

		
		/// <summary>
		/// Method getLocalizedMessage. This is a convenience method that
		/// uses the current product locale. If no message is found
		/// the resource key is returned.
		/// </summary>
		/// <param name="resourceKey"> name of the attribute to be localized</param>
		/// <returns>the localized string</returns>
		public string GetLocalizedMessage(string resourceKey, object substitutionStrings)
		{
			CultureInfo pdl = ThreadLocaleInformation.GetProductLocale();
            return GetLocalizedMessage(pdl, resourceKey, substitutionStrings);
        }//GetLocalizedString

        public string GetLocalizedMessage(CultureInfo pdl, string resourceKey, object substitutionStrings)
        {
            string message = null;
            // A null resourceKey gives null. Otherwise the key is returned whenever lookup or
            // formatting yields nothing.
            if (resourceKey != null)
            {
                CrystalResources res = GetInstance(pdl);
                if (res == null)
                    return resourceKey;
                message = res.LoadMessage(resourceKey, GetSubstitutionStringsArray(substitutionStrings));
            }

            if (message == null || message.Length == 0)
                message = resourceKey;

            return message;
        }//GetLocalizedString

		/// <summary>
		/// Method getSubstitutionStringsArray.
		/// </summary>
		/// <param name="substitutionStrings"></param>
		/// <returns>Object[]</returns>
		private static object[] GetSubstitutionStringsArray(object substitutionStrings)
		{
			if (substitutionStrings == null)
			{
				return null;
			}
			else if (substitutionStrings is object[])
			{ // multi substitution
				// Each element is converted separately, so an Exception among the substitutions is
				// replaced by its Message.
				object[] substitutionStringsArray = (object[])substitutionStrings;
				object[] convertedStringsArray = new object[substitutionStringsArray.Length];
				for (int index = 0; index < substitutionStringsArray.Length; index++)
				{
					convertedStringsArray[index] = GetSubstitutionString(substitutionStringsArray[index]);
				}//for
				return convertedStringsArray;
			}
			else
			{ // single instance
				return new object[] {GetSubstitutionString(substitutionStrings)};
			}//else
		}

		/// <summary>
		/// Method getSubstitutionString.
		/// </summary>
		/// <param name="substitutionString"></param>
		/// <returns>Object</returns>
		private static object GetSubstitutionString(object substitutionString)
		{
			return (substitutionString is Exception) ? ((Exception)substitutionString).Message : substitutionString;
		}
	}//class CrystalResourcesFactory


}
