/*
 * Wraps list-of-values metadata and builds a cursor over it through LOVCursor.CreateCursor,
 * passing along optional rowset info, and turns any failure into a prompting exception. The
 * metadata comes from the constructor, from XML reading in CreateMember, or from CopyTo. The
 * rowset info comes from the write-only property or the public field. Only the metadata is written
 * to XML, so rsInfoForLOV is not saved and must be set again after the object is read back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CrystalDecisions.Client.Helper;
using CrystalDecisions.Java.XML.SAX;
using CrystalDecisions.Java.Util;
using CrystalDecisions.XML.Serialization;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace CrystalDecisions.FenraBex.Clients.CRPrompting
{
    public class ProxyLOV : ICursorLOV,
                                          CRPromptFactory.RSInfoForLOV.IContainer,
                                          CrystalDecisions.XML.Serialization.IXMLSerializable,
                                          CrystalDecisions.Sdk.Occa.Report.Lib.IClone,
                                          CrystalDecisions.XML.Serialization.IXMLClonable
    {
        /// <summary>
        /// Stays null after the parameterless constructor until CreateMember or CopyTo fills it.
        /// </summary>
        private CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.ILOVMetadata lovMetadata;
        /// <summary>
        /// Public, and also set by the write-only RSInfoForLOV property; while still null it is
        /// passed to CreateCursor as null.
        /// </summary>
        public CRPromptFactory.RSInfoForLOV rsInfoForLOV = null;

        /// <summary>
        /// Used by Clone, which then fills the fields through CopyTo.
        /// </summary>
        public ProxyLOV():base()
        {
        }

        public ProxyLOV(Lov.ILOVInfo_Constants.ILOVMetadata lovMetadata) : base()
        {
            this.lovMetadata = lovMetadata;
        }

        public virtual CrystalDecisions.FenraBex.Clients.Lov.ILOVInfo_Constants.ILOVMetadata LOVMetadata
        {
            get { return lovMetadata; }
        }

        public virtual CrystalDecisions.FenraBex.Clients.Lov.ILOVCursor GetCursor(CrystalDecisions.FenraBex.Clients.Lov.ILOVRowsetDescription lovRowsetDescription)
        {
            try
            {
                // The cursor is built from the current metadata and rowset info on each call; this
                // class does not cache it.
                return LOVCursor.CreateCursor(lovMetadata, lovRowsetDescription, rsInfoForLOV);

            }
            catch (Exception x)
            {
                // Two COM error codes map to their own exception types. Every other exception,
                // including a COMException with a different code, becomes FetchLOVException. The
                // original exception is passed to each of them.
                if (x is COMException && ((x as COMException).ErrorCode == CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingCOMHRESULT.ERROR_JRC_ExceededDslLovMaxSize))
                {
                    throw new CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingException.ExceededDslLovMaxSizeException(x);
                }
                else if (x is COMException && ((x as COMException).ErrorCode == CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingCOMHRESULT.ERROR_JRC_DslLov))
                {
                    throw new CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingException.DslLovException(x);
                }
                else
                    throw new CrystalDecisions.FenraBex.Clients.Prompting.Exceptions.PromptingException.FetchLOVException("RCIPrompt00000062", "Failed to Create LOVCursor", x);
            }
        }       

        /// <summary>
        /// Write-only; the value is read back only through the public field.
        /// </summary>
        public virtual CRPromptFactory.RSInfoForLOV RSInfoForLOV
        {
            set
            {
                rsInfoForLOV = value;
            }
        }

        #region IXMLSerializable members

        private const string XML_PROXYLOV_LOVMETADATA = "LOVMetadata";

        public virtual object CreateMember(string eleName, CrystalDecisions.Java.XML.SAX.IAttributes attrs, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt, IDictionary<object, object> objState, bool[] loaded)
        {
            // An object is created for every child element, but only the one named LOVMetadata is
            // kept as the metadata; the others are just returned to the caller.
            object retObject = CrystalDecisions.XML.Serialization.ClassFactory.CreateObject(attrs, ctxt, loaded);
            if (eleName.Equals(ProxyLOV.XML_PROXYLOV_LOVMETADATA))
            {
                lovMetadata = (Lov.ILOVInfo_Constants.ILOVMetadata)retObject;
            }
            return retObject;
        }

        public virtual void EndElement(string eleName, IDictionary<object, object> objState)
        {
        }

        public virtual void ReadElement(string eleName, string val, CrystalDecisions.Java.XML.SAX.IAttributes attrs, IDictionary<object, object> objState)
        {
        }

        public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
        {
            // The element name comes from the runtime type's full name, so a subclass writes its
            // own name instead of ProxyLOV's.
            string eleName =  XMLConverter.GetXMLFromClassName(this.GetType().FullName);
            Properties attrHeader = SerializationHelper.GetHeaderAttributes(eleName);
            writer.WriteStartElement(eleName, attrHeader);
            SaveContents(writer, ctxt);
            writer.WriteEndElement(eleName);
        }

        public virtual void Save(CrystalDecisions.XML.Serialization.XMLWriter writer, string tag, CrystalDecisions.XML.Serialization.XMLSerializationContext ctxt)
        {
            // Writes under the tag the caller gives instead of a name taken from the class.
            writer.WriteStartObjectElement(tag, "2", this, ctxt);
            SaveContents(writer, ctxt);
            writer.WriteEndElement(tag);
        }

        public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
        {
            // Both Save overloads end up here, so the metadata element is the only content
            // written.
            writer.WriteObjectElement(lovMetadata, XML_PROXYLOV_LOVMETADATA, ctxt);
        }

        public virtual void StartElement(string eleName, IDictionary<object, object> objState, IAttributes attrs)
        {
        }

        #endregion IXMLSerializable members

        #region IClone members

        public virtual object Clone(bool deepClone)
        {
            ProxyLOV clone = new ProxyLOV();
            this.CopyTo(clone, deepClone);
            return clone;
        }

        public virtual void CopyTo(object destObject, bool deepCopy)
        {
            // The cast throws InvalidCastException if the target is not a ProxyLOV.
            ProxyLOV dest = (ProxyLOV) destObject;
            // The metadata is cloned using the deepCopy flag. The rowset info on the next line is
            // shared by reference, whatever that flag is.
            dest.lovMetadata = (Lov.ILOVInfo_Constants.ILOVMetadata)this.lovMetadata.Clone(deepCopy);
            dest.rsInfoForLOV = this.rsInfoForLOV;
        }

        /// <summary>
        /// Returns false for null or any non-ProxyLOV object. Otherwise it compares only the
        /// metadata through CloneUtil.HasContent; rsInfoForLOV plays no part.
        /// </summary>
        public virtual bool HasContent(object obj)
        {
            if (!(obj is ProxyLOV))
                return false;
            
            ProxyLOV clone = (ProxyLOV)obj;
            if (!CloneUtil.HasContent(this.lovMetadata, clone.lovMetadata))
            {
                return false;
            }
            
            return true;
        }
        #endregion IClone members
    }
}
