/*
 * Gives a generic List the cloning, content comparison and XML serialization contracts of the
 * report object model. Cloning builds an empty list of the same runtime type and fills it through
 * CopyTo, which either shares the element references or, for a deep copy, uses the list an
 * ArrayListMerger returns. XML reading appends each child tagged "Element" through CreateMember,
 * and writing puts every item under that same tag inside a root element named after the class.
 */
using System.Collections.Generic;
using CrystalDecisions.Java.XML.SAX;
using System;
using CrystalDecisions.XML.Serialization;
using CrystalDecisions.Client.Helper;
using CrystalDecisions.Java.Util;
using System.Reflection;

namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    [Serializable()]
    public class ClonableList<E> : List<E>, IClone, IXMLClonable, IXMLSerializable
    {
        private const string ELEMENT_TAG = "Element";
        public ClonableList() 
        {
        }

        public ClonableList(ICollection<E> collection) :
			base(collection)
        {
        }

        public ClonableList(int initialCapacity) :
            base(initialCapacity)
        {
        }

        /// <summary>
        /// The runtime type needs a public parameterless constructor; without one, Activator throws
        /// MissingMethodException, which is a MemberAccessException, so null is returned in place
        /// of a copy.
        /// </summary>
        public virtual object Clone(bool deepClone)
		{
			object copy = null;
			try 
			{
                copy = System.Activator.CreateInstance(this.GetType());
			}
			catch(TargetException ) 
			{}
			catch(MemberAccessException ) 
			{}
			if(copy != null)
				CopyTo(copy, deepClone);

			return copy;
		}

        public virtual void CopyTo(object dest, bool deepCopy)
        {
            CopyTo(dest, deepCopy, null);
        }

        /// <summary>
        /// Copying onto itself is skipped, and dest must be a ClonableList of the same element type
        /// or the cast throws. The destination's items are cleared and replaced, so after a shallow
        /// copy both lists hold the same element objects.
        /// </summary>
        public void CopyTo(object dest, bool deepCopy, AncestorLink listAncestor)
        {
            if (dest == this)
                return;

            ClonableList<E> ncDest = (ClonableList<E>)dest;
			List<E> prototypeList;
            if (deepCopy)
			{
				ArrayListMerger<E> merger = new ArrayListMerger<E>(ncDest, this, listAncestor);
				prototypeList = merger.Merge();
			}
            else
                prototypeList = this;

			ncDest.Clear();
			ncDest.AddRange(prototypeList);
        }

        /// <summary>
        /// The comparison follows order: [a, b] and [b, a] differ unless the paired elements match
        /// anyway. IClone elements compare by content, others through CloneUtil.EqualObjects.
        /// </summary>
        public virtual bool HasContent(object obj)
		{
			ClonableList<E> objList = (ClonableList<E>) obj;

			//Do a quick check on the size of the two lists
			int size = objList.Count;
			if (Count != size)
				return false;

			for (int i = 0; i < size; i++)
			{
				E elem = this[i];
				E compElem = objList[i];

                if (elem is IClone)
                {
                    if (!CloneUtil.HasContent(elem, compElem))
                        return false;
                }
                else
                {
                    if (!CloneUtil.EqualObjects(elem, compElem))
                        return false;
                }
			}
			return true;
		}

        /// <summary>
        /// IndexOf is tried first; for IClone items the first index whose element has the same
        /// content is returned next. Null or no match gives -1.
        /// </summary>
        public int FindIndexOf(E obj0)
        {
			if (obj0 == null)
				return -1;

            int ret = IndexOf(obj0);
            if (ret != -1)
                return ret;

            if (!(obj0 is IClone))
                return -1;

            int size = Count;
            IClone iObj0 = (IClone)obj0;
			for (int i = 0; i < size; i++)
            {
				if (iObj0.HasContent(this[i]))
                {
                    return i;
                }
            }

            return -1;
        }

        protected internal bool IsOwner(AncestorLink listAncestor, object element)
        {
            return true;
        }

        protected internal object GetUniqueID(E obj0)
        {
            return null;
        }

		protected internal string ElementTag
		{
			get
			{
				return ELEMENT_TAG;
			}
		}

		//XMLSerializable interface implementation
		public virtual object CreateMember(string eleName, IAttributes attrs,
			XMLSerializationContext ctxt, IDictionary<object,object> objState, bool[] bLoaded)
		{
			// Objects created for children with other tags go back to the serializer but are not
			// added to the list.
			object result = ClassFactory.CreateObject(attrs, ctxt, bLoaded);

			if (eleName.Equals(ElementTag))
			{
				Add((E)result);
			} 

			return result;
		}

		public virtual void EndElement(string eleName, IDictionary<object, object> objState)
		{
		}

		public virtual void ReadElement(string eleName, string sVal, IAttributes attrs,
			IDictionary<object, object> objState)
		{
		}

		public virtual void Save(XMLWriter writer, XMLSerializationContext ctxt)
		{
			string key = XMLConverter.GetXMLFromClassName(GetType().FullName);

			Properties p = SerializationHelper.GetHeaderAttributes(key);
			writer.WriteStartElement(key, p);

			SaveContents(writer, ctxt);

			writer.WriteEndElement(key);
		}

		/// <param name="sTag">Tag for writing the list</param>
		public virtual void Save(XMLWriter writer, string sTag, XMLSerializationContext ctxt)
		{
			writer.WriteStartObjectElement(sTag, "2", this, ctxt);

			SaveContents(writer, ctxt);

			writer.WriteEndElement(sTag);
		}

		public virtual void SaveContents(XMLWriter writer, XMLSerializationContext ctxt)
		{
			// Each element is cast directly to IXMLSerializable, so saving a list that holds other
			// types throws InvalidCastException.
			foreach(E elem in this)
			{
				writer.WriteObjectElement((IXMLSerializable)elem, ElementTag, ctxt);
			}
		}

		public virtual void StartElement(string eleName, IDictionary<object, object> objState,
										  IAttributes attrs)
		{
		}
    }
}
