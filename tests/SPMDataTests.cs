/*
 * Checks SPMData.IsFieldEditableInSP2010 case by case on single fields read from XML through the
 * stub SPList. The cases cover the rejected types, the read-only and reorder rules with their
 * lookup and user exceptions, and external lists.
 */
using System.Linq;
using System.Xml.Linq;
using Microsoft.SharePoint;
using SPMonster2010;
using Xunit;

namespace SPMonster2010.Tests
{
    public class SPMDataTests
    {
        // A field as the farm file gives it, on a list with or without an external data source.
        private static bool Editable(string field, bool external = false)
        {
            SPList list = new SPList(XElement.Parse("<List BaseTemplate='GenericList' HasExternalDataSource='" + (external ? "true" : "false") + "'>" + field + "</List>"));
            return SPMData.IsFieldEditableInSP2010(list.Fields.Single());
        }

        [Fact]
        public void IsFieldEditableInSP2010_FollowsTheRules()
        {
            Assert.True(Editable("<Field InternalName='Title' Type='Text' />"));
            // Hidden alone does not make a field uneditable here; only the dependent lookup case
            // below is expected to turn on Hidden.
            Assert.True(Editable("<Field InternalName='Memo' Type='Text' Hidden='true' />"));

            // rejected types, read-only, not reorderable
            foreach (string type in new[] { "Computed", "File", "Recurrence", "CrossProjectLink", "AllDayEvent" })
                Assert.False(Editable("<Field InternalName='F' Type='" + type + "' />"), type);
            Assert.False(Editable("<Field InternalName='Created' Type='DateTime' ReadOnlyField='true' />"));
            Assert.False(Editable("<Field InternalName='F' Type='Text' Reorderable='false' />"));

            // lookup exceptions to the reorder rule
            Assert.True(Editable("<Field InternalName='L' Type='Lookup' Reorderable='false' CountRelated='true' />"));
            // A dependent lookup that is not reorderable is expected to pass only when LookupList
            // holds a GUID string. A plain list name such as Docs is rejected, and so is the GUID
            // case when the field is hidden.
            Assert.True(Editable("<Field InternalName='L' Type='Lookup' Reorderable='false' IsDependentLookup='true' LookupList='{6d0e4c3a-2b1f-4e5a-9c7d-1f2e3a4b5c6d}' />"));
            Assert.False(Editable("<Field InternalName='L' Type='Lookup' Reorderable='false' IsDependentLookup='true' LookupList='Docs' />"));
            Assert.False(Editable("<Field InternalName='L' Type='Lookup' Reorderable='false' IsDependentLookup='true' LookupList='{6d0e4c3a-2b1f-4e5a-9c7d-1f2e3a4b5c6d}' Hidden='true' />"));

            // read-only user and count-related lookup fields stay editable
            Assert.True(Editable("<Field InternalName='Author' Type='User' ReadOnlyField='true' Reorderable='false' />"));
            Assert.True(Editable("<Field InternalName='L' Type='Lookup' ReadOnlyField='true' CountRelated='true' />"));

            // an external list takes only calculated and user fields
            Assert.False(Editable("<Field InternalName='Title' Type='Text' />", true));
            Assert.True(Editable("<Field InternalName='C' Type='Calculated' />", true));
            Assert.True(Editable("<Field InternalName='U' Type='User' Reorderable='false' />", true));
        }
    }
}
