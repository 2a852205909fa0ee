// Stand-in of the BI server: which proxy class of the SDK each service path serves, and its handler.
using System;

namespace StandIn.WebServices
{
    static class Services
    {
        /// <summary>The WSType of each service as GetInstance names it, and its path under the listener.</summary>
        public static readonly string[][] Resources =
        {
            new[] { "Session", "session" },
            new[] { "BIPlatform", "biplatform" },
            new[] { "BICatalog", "bicatalog" },
            new[] { "Publish", "publish" },
            new[] { "LiveOffice", "liveoffice" },
            new[] { "QueryService", "queryservice" },
            new[] { "ReportEngine", "reportengine" },
        };

        public static void Register(SoapHost host)
        {
            host.Add("session", Proxy(typeof(BusinessObjects.DSWS.Session.Session), "ConsumerSession"), new SessionService(host.Store));
            host.Add("biplatform", Proxy(typeof(BusinessObjects.DSWS.BIPlatform.BIPlatform), "ConsumerBIPlatform"), new BIPlatformService(host.Store));
            host.Add("bicatalog", Proxy(typeof(BusinessObjects.DSWS.BICatalog.BICatalog), "ConsumerBICatalog"), new CatalogService(host.Store));
            host.Add("publish", Proxy(typeof(BusinessObjects.DSWS.Publish.Publish), "ConsumerPublish"), new PublishService(host.Store));
            var documents = new Documents(host.Store);
            host.Add("queryservice", Proxy(typeof(BusinessObjects.DSWS.QueryService.QueryService), "ConsumerQueryService"), new DataProviderService(host.Store, documents));
            host.Add("reportengine", Proxy(typeof(BusinessObjects.DSWS.ReportEngine.ReportEngine), "ConsumerReportEngine"), new ReportEngineService(host.Store, documents));
            host.Add("liveoffice", Proxy(typeof(BusinessObjects.DSWS.LiveOffice.LiveOffice), "ConsumerLiveOffice"), new LiveOfficeService(host.Store));
        }

        static Type Proxy(Type consumer, string name)
        {
            return consumer.Assembly.GetType(consumer.Namespace + "." + name, true);
        }
    }
}
