/*
 * Turns prompting resource keys into localized messages with their placeholders filled in. One
 * static factory, reached through PromptingResources.Factory, caches a PromptingResources wrapper
 * per culture. GetLocalizedMessage finds the wrapper through GetInstance, converts the
 * substitution values (nested exceptions become their own messages) and passes them to
 * LoadMessage, which reads the string and formats it. When the requested culture has no resource
 * manager, en-US is used, and the same wrapper is cached under both cultures. A missing resource
 * or culture gives back the key itself.
 */
using CrystalDecisions.Java.Text;
using System.Reflection;
using System.Resources;
using System;
using System.Collections.Generic;
using CrystalDecisions.PromptingClientSDK;
using System.Globalization;
namespace CrystalDecisions.FenraBex.Clients.Prompting.Exceptions
{
    /// <summary>
    /// Pairs one ResourceManager with the culture it is read in; the factory creates these and may
    /// cache one instance under several cultures.
    /// </summary>
    public class PromptingResources
    {
        /// <summary>
        /// Process-wide factory that PromptingException reads through its resourcesFactory field;
        /// the static field at the end of this class builds it once from DEFAULT_BUNDLE_NAME.
        /// </summary>
        public static PromptingResourcesFactory Factory
        {
            get { return factory; }
        }

        private ResourceManager bundle;
        private CultureInfo locale;

        protected internal PromptingResources(ResourceManager bundle, CultureInfo locale)
        {
            this.bundle = bundle;
            this.locale = locale;
        }

        /// <summary>
        /// GetString returns null for an unknown key, and LoadMessage turns that into the key; a
        /// missing resource assembly throws instead, and the key is returned here directly.
        /// </summary>
        public string LoadString(string key)
        {
            try
            {
                return bundle.GetString(key, locale);
            }
            catch (MissingManifestResourceException )
            {
                return key;
            }
        }

        public IEnumerator<string> Keys
        {
            get { return CrystalDecisions.FenraBex.Common.CrystalResources.EnumerateKeys(bundle, locale); }
        }

        /// <summary> 
        /// Loads resources and fills in placeholders
        /// 
        /// </summary>
        /// <param name="intVal">must be a String or Number that is passed in to fill the place
        /// holders like {0}
        /// </param>
        public string LoadMessage(string key, /*int*/ System.Int32 intVal)
        {
            // The int is boxed into a one-element array, so a resource such as "Max {0} rows" with
            // 50 reads "Max 50 rows".
            return LoadMessage(key, new object[] { intVal });
        }

        /// <summary> 
        /// Loads resources and fills in place holders
        /// 
        /// </summary>
        /// <param name="stringVal">must be a String or Number that is passed in to fill the place
        /// holders like {0}
        /// </param>
        public string LoadMessage(string key, string stringVal)
        {
            return LoadMessage(key, new object[] { stringVal });
        }

        /// <summary> 
        /// Loads resources and fills in place holders
        /// 
        /// </summary>
        /// <param name="values">must be a String or Number that is passed in to fill the place holders
        /// like {0}
        /// 
        /// 
        /// </param>
        public string LoadMessage(string key, object[] values)
        {
            string resource = LoadString(key);
            if (resource == null || resource.Length == 0)
            {
                return key;
            }

            // A null array means no substitution: the resource is returned as stored, placeholders
            // included.
            if (values == null)
                return resource;

            return MessageFormat.Format(resource, values);
        }

        private static PromptingResourcesFactory factory =
            new PromptingResourcesFactory(PromptingResourcesFactory.DEFAULT_BUNDLE_NAME);
    }

    public sealed class PromptingResourcesFactory
    {
        /// <summary>
        /// Read only when an explicit assembly is supplied; with the single-argument constructor,
        /// LoadResources asks PromptingClientSDKSys for the manager and never uses this name.
        /// </summary>
        public static string DEFAULT_BUNDLE_NAME =
            "CrystalDecisions.PromptingClientSDK.PromptingClientSDKSys";

        private const string pseudoLocLanguage = "xx";
        /// <summary>
        /// Fallback culture, used both for loading and for cache lookups when the requested culture
        /// has no resources.
        /// </summary>
        private static readonly CultureInfo pseudoLocLocale = CultureInfo.CreateSpecificCulture("en-US");

        private string bundleName;
        private Assembly resourceLoader;
        /// <summary>
        /// Cache from culture to wrapper; several keys can point at one wrapper, for example fr-FR
        /// sharing the en-US instance.
        /// </summary>
        private IDictionary<CultureInfo, PromptingResources> resourceMap;

        public PromptingResourcesFactory(string bundleName)
        {
            this.resourceLoader = null;
            this.resourceMap = new Dictionary<CultureInfo, PromptingResources>();
            this.bundleName = bundleName;
        }

        public PromptingResourcesFactory(string bundleName, Assembly loader)
        {
            this.resourceLoader = null;
            this.resourceMap = new Dictionary<CultureInfo, PromptingResources>();
            this.bundleName = bundleName;
            this.resourceLoader = loader;
        }

        internal PromptingResources
            GetInstance(System.Globalization.CultureInfo locale)
        {
            // Lookup order: the exact culture, then a fresh load, then the cached en-US entry
            // (stored under the requested culture).
            CultureInfo desiredLocale = locale;
            PromptingResources resource = null;
            try
            {
                // On a miss the indexer throws KeyNotFoundException, and that is what sends
                // control into the loading branch; a null culture throws ArgumentNullException,
                // which is not caught.
                resource = resourceMap[desiredLocale];
            }
            catch (KeyNotFoundException )
            {
                resource = LoadResources(desiredLocale);
                try
                {
                    if (resource == null)
                        resource = resourceMap[pseudoLocLocale];
                }
                catch (KeyNotFoundException )
                {
                    resource = null;
                }
                if (resource != null)
                {
                    resourceMap[desiredLocale] = resource;
                }
            }

            // Reached when the load and the en-US cache lookup both missed; one more load is
            // tried, and null means no resources exist for either culture.
            if (resource == null)
                resource = LoadResources(desiredLocale);

            return resource;
        }

        public string GetLocalizedMessage(CultureInfo locale, string resourceKey,
            object substitutionStrings)
        {
            string result = null;
            // A null key skips the lookup and comes back as null; a missing resource set or an
            // empty formatted result gives back the key.
            if (resourceKey != null)
            {
                PromptingResources resources = GetInstance(locale);
                if (resources == null)
                    return resourceKey;
                result = resources.LoadMessage(resourceKey,
                    GetSubstitutionStringsArray(substitutionStrings, locale));
            }
            if (result == null || result.Length == 0)
                result = resourceKey;

            return result;
        }

        /// <summary>
        /// Worked case with no assembly: for fr-FR, if getResourceManager finds nothing for fr-FR
        /// but finds an en-US manager, a wrapper on that manager is built (or reused) and stored
        /// under both en-US and fr-FR. Null is returned when neither culture has a manager or a
        /// manifest resource is missing.
        /// </summary>
        private PromptingResources LoadResources(System.Globalization.CultureInfo locale)
        {
            ResourceManager resourceManager = null; 
            CultureInfo resourceManagerLocale = locale;
            try
            {
                // An explicit assembly is not tied to the locale; the culture is given at lookup
                // time.
                if (resourceLoader != null)
                {
                    // Building the manager reads nothing yet, so a missing bundle is only reported
                    // by a later GetString, which LoadString catches.
                    resourceManager = new ResourceManager(bundleName, resourceLoader);
                }
                else
                {
                    resourceManager = PromptingClientSDKSys.getResourceManager(locale);
                    if (resourceManager != null)
                    {
                        resourceManagerLocale = locale;
                    }
                    else
                    {
                        resourceManager = PromptingClientSDKSys.getResourceManager(pseudoLocLocale);
                        if (resourceManager != null)
                        {
                            resourceManagerLocale = pseudoLocLocale;
                        }
                    }
                }
            }
            catch (MissingManifestResourceException )
            {
                return null;
            }

            if (resourceManager != null)
            {
                PromptingResources resource = null;
                if (resourceMap.ContainsKey(resourceManagerLocale))
                {
                    resource = resourceMap[resourceManagerLocale];
                    //Remove already existed key before inseting the key.
                    if (resourceMap.ContainsKey(locale))
                        resourceMap.Remove(locale);
                    // Dictionary.Add throws on a duplicate key, hence the removal just before each
                    // Add; in the branch below it also matters when the loaded culture equals the
                    // requested one, because that key has just been added.
                    resourceMap.Add(locale, resource);
                }
                else
                {
                    resource = new PromptingResources(resourceManager, resourceManagerLocale);
                    resourceMap.Add(resourceManagerLocale,
                        resource);
                    //Remove already existed key before inseting the key.
                    if (resourceMap.ContainsKey(locale))
                        resourceMap.Remove(locale);
                    resourceMap.Add(locale,
                        resource);
                }
                return resource;
            }
            else
                return null;
        }

        /// <summary>
        /// Null stays null, so LoadMessage skips formatting; an object[] (a string[] too, through
        /// array covariance) is converted element by element into a new array; any other value,
        /// such as an int[], becomes a single argument.
        /// </summary>
        private static object[] GetSubstitutionStringsArray(object substitutionStrings,
            CultureInfo locale)
        {
            if (substitutionStrings == null)
                return null;
            else if (substitutionStrings is object[])
            {
                object[] objArray = (object[])substitutionStrings;
                object[] result = new object[objArray.Length];
                for (int i = 0; i < objArray.Length; i++)
                {
                    result[i] = GetSubstitutionString(objArray[i], locale);
                }
                return result;
            }
            else
                return new object[] {
                    GetSubstitutionString(substitutionStrings, locale) };
        }

        /// <summary>
        /// PromptingException is tested first because it is also an Exception; it yields its
        /// localized message in the same culture through its own factory, other exceptions give
        /// Message, and anything else passes through unchanged.
        /// </summary>
        private static object GetSubstitutionString(object substitutionString,
            CultureInfo locale)
        {
            return substitutionString is PromptingException ? ((PromptingException)substitutionString).GetLocalizedMessage(locale) :
                substitutionString is Exception ? ((Exception)substitutionString).Message : substitutionString;
        }
    }
}
