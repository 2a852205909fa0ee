/*
 * Declares XML-serializable data types bound to one fixed XML namespace: two enums and three
 * classes with public fields or a property. They carry no logic and share no state; XmlSerializer
 * maps each member to an XML element, and callers fill and read them.
 */
using System;
using BusinessObjects.DSWS.LiveOffice;
using System.Web.Services.Protocols;

namespace BusinessObjects.DSWS.LiveOffice
{
    /// <summary>
    /// XmlSerializer writes enum members by name, so renaming a member changes the value sent and
    /// accepted over the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public enum CRDefinitionEnum
    {

        RETRIEVECRDATADEFINITION,

        RETRIEVECRREPORTDEFINITION,

        RETRIEVECRREPORTDOCUMENT,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public enum ResultType
    {

        RESULTDATA,

        REQUESTINFO,

        ERRORINFO,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public class ParameterRangeValues
    {

        public string Name;

        /// <summary>
        /// Each array item becomes its own repeated "Values" element with no wrapper, and null
        /// items are written with xsi:nil instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values", IsNullable = true)]
        public object[] Values;
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public class ResultInfo
    {

        public string DocumentReference;

        public string Result;

        public ResultType Type;

        public string ConnectionDocRef;

        public bool MoreDataToFetch;

        public int CurrentResultIndex;

        public bool ResultGZiped;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://liveoffice.dsws.businessobjects.com/2007/06/01")]
    public class SearchResult
    {

        private string streamField;

        /// <summary>
        /// Wraps streamField so the value serializes as a "Stream" element.
        /// </summary>
        public string Stream
        {
            get
            {
                return this.streamField;
            }
            set
            {
                this.streamField = value;
            }
        }
    }
}
