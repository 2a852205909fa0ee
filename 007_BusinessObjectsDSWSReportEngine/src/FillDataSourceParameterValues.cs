/*
 * Action that supplies data source parameter values. Its type is declared in a different namespace
 * from its Action base.
 */
namespace BusinessObjects.DSWS.ReportEngine
{
    using BusinessObjects.DSWS.DataSourceParameter;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://reportengine.dsws.businessobjects.com/2007/06/01")]
    public class FillDataSourceParameterValues : Action
    {
        [XmlElement("DataSourceParameterValues", IsNullable = true)]
        public DataSourceParameterValue[] DataSourceParameterValues;
    }
}
