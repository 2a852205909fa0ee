/*
 * Adds parent and child navigation to an LOV cursor, so a hierarchical list of values can be
 * walked level by level.
 */
using CrystalDecisions.FenraBex.Clients.Prompting.Objectmodel.Common;

namespace CrystalDecisions.FenraBex.Clients.Lov
{
    public class ILOVCursor_Constants
    {
        public interface IHierarchical : ILOVCursor
        {
            bool CurrentHasChildren
            {
                get;
            }

            /// <summary>
            /// In LOVCursor.Hierarchical this is null for rows without children, and each call on
            /// the same row returns the same cached cursor.
            /// </summary>
            ILOVCursor_Constants.IHierarchical CurrentChildren
            {
                get;
            }

            ILOVCursor_Constants.IHierarchical CurrentParent
            {
                get;
            }
        }
    }
}
