using System;
using Microsoft.SharePoint;

namespace SPMonster2010
{
    /// <summary>
    /// General utility functionality for working with SharePoint objects.
    /// </summary>
    public class SPMData
    {
        /// <summary>
        /// Determines if the passed field is editable by SPMonster
        /// </summary>
        /// <param name="spField">An SPField object to determine if it can be edited in SPMonster.</param>
        public static bool IsFieldEditableInSP2010(SPField spField)
        {
            SPList list = spField.ParentList;

            SPFieldLookup splookup = spField as SPFieldLookup;
            // The as-cast yields null for any non-lookup field, so both lookup flags are false for
            // every other type.
            bool isCountRelatedLookup = splookup != null && splookup.CountRelated;
            bool isDependentLookup = splookup != null && splookup.IsDependentLookup && splookup.LookupList != "Docs";

            // Unsupported field type check:
            switch (spField.Type)
            {
                // These types are rejected outright, whatever their read-only state.
                case SPFieldType.Computed:
                case SPFieldType.File:
                case SPFieldType.Recurrence:
                case SPFieldType.CrossProjectLink:
                case SPFieldType.AllDayEvent:
                    return false;
                default:
                    break;
            }

            // A field that cannot be reordered is rejected unless one of these lookup, user or
            // external-list exceptions applies.
            if (!spField.Reorderable && !isCountRelatedLookup && !(spField.ReadOnlyField && spField.Type == SPFieldType.User) && !(isDependentLookup && !spField.Hidden) && !list.HasExternalDataSource) return false;

            // Fields on lists with an external data source never pass here; only calculated or
            // user fields are then accepted.
            if ((!spField.ReadOnlyField || isCountRelatedLookup || isDependentLookup) && !list.HasExternalDataSource) return true;
            if (spField.Type == SPFieldType.Calculated || spField.Type == SPFieldType.User) return true;

            return false;
        }
    }
    
    /// <summary>
    /// A list together with the IDs of items in it.
    /// </summary>
    public struct SPMData_ItemCollection
    {
        public SPList list;
        public string[] ItemIDs;
        public SPMData_ItemCollection(string _siteID, string _webID, string _listID, string[] _itemIDs)
        {
            // new Guid throws FormatException on a malformed ID, so construction fails before any
            // field is set.
            SPSite sps = new SPSite(new Guid(_siteID));
            SPWeb spw = sps.AllWebs[new Guid(_webID)];
            this.list = spw.Lists[new Guid(_listID)];
            // The caller's array is stored by reference, so later changes to it show through here.
            this.ItemIDs = _itemIDs;
        }
    }
}
