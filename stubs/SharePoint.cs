// Stand-in for the SharePoint 2010 site objects (Microsoft.SharePoint), which cannot run here. It holds
// only the members that SPMonster2010 calls; they work in memory on the farm read by SPFarm.Local, and
// nothing is written back to its file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.SharePoint.Administration;

namespace Microsoft.SharePoint
{
    public enum SPFieldType { Counter, Text, Number, DateTime, Lookup, Computed, Calculated, User, File, Recurrence, CrossProjectLink, AllDayEvent }

    public enum SPListTemplateType { GenericList, DocumentLibrary, HomePageLibrary, PictureLibrary, ThemeCatalog, WebPageLibrary, WebPartCatalog, ListTemplateCatalog, MasterPageCatalog }

    internal static class FarmXml
    {
        // Guids may be given in the file as Id, else each load makes new ones.
        public static Guid Id(XElement x)
        {
            return x.Attribute("Id") != null ? new Guid(x.Attribute("Id").Value) : Guid.NewGuid();
        }

        public static bool Flag(XElement x, string name, bool byDefault)
        {
            return (bool?)x.Attribute(name) ?? byDefault;
        }
    }

    /// <summary>
    /// Objects of one kind, in file order and found by their Guid.
    /// </summary>
    public class SPGuidCollection<T> : IEnumerable<T>
    {
        private readonly List<T> items;
        private readonly Func<T, Guid> idOf;

        internal SPGuidCollection(IEnumerable<T> items, Func<T, Guid> idOf)
        {
            this.items = items.ToList();
            this.idOf = idOf;
        }

        public T this[Guid id]
        {
            get
            {
                foreach (T item in items) if (idOf(item) == id) return item;
                throw new ArgumentException("No object with ID " + id);
            }
        }

        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SPSite : IDisposable
    {
        internal SPSite(XElement x)
        {
            ID = FarmXml.Id(x);
            Url = (string)x.Attribute("Url");
            List<SPWeb> allWebs = new List<SPWeb>();
            RootWeb = new SPWeb(x.Element("Web"), allWebs);
            AllWebs = new SPGuidCollection<SPWeb>(allWebs, w => w.ID);
        }

        /// <summary>
        /// Opens the site collection of this ID in the loaded farm; its webs, lists and items are the
        /// ones every other SPSite of that ID sees.
        /// </summary>
        public SPSite(Guid id)
        {
            SPSite site = SPFarm.Local == null ? null : SPFarm.Local.FindSite(id);
            if (site == null) throw new FileNotFoundException("No site collection with ID " + id);
            ID = site.ID;
            Url = site.Url;
            RootWeb = site.RootWeb;
            AllWebs = site.AllWebs;
        }

        public Guid ID { get; private set; }
        public string Url { get; private set; }
        public SPWeb RootWeb { get; private set; }
        public SPGuidCollection<SPWeb> AllWebs { get; private set; }

        // The farm lives in memory, so there is nothing to release.
        public void Dispose() { }
    }

    public class SPWeb : IDisposable
    {
        internal SPWeb(XElement x, List<SPWeb> allWebs)
        {
            allWebs.Add(this);
            ID = FarmXml.Id(x);
            Title = (string)x.Attribute("Title");
            Lists = new SPGuidCollection<SPList>(x.Elements("List").Select(l => new SPList(l)), l => l.ID);
            Webs = x.Elements("Web").Select(w => new SPWeb(w, allWebs)).ToList();
        }

        public Guid ID { get; private set; }
        public string Title { get; private set; }
        public SPGuidCollection<SPList> Lists { get; private set; }
        public IEnumerable<SPWeb> Webs { get; private set; }

        /// <summary>
        /// Does nothing in this stub, unlike SharePoint, where disposing an SPWeb releases the
        /// resources it holds.
        /// </summary>
        public void Dispose() { }
    }

    public class SPList
    {
        // The saved items; callers get copies that come back through Update.
        private readonly List<SPListItem> items;
        private int nextId;

        internal SPList(XElement x)
        {
            ID = FarmXml.Id(x);
            Title = (string)x.Attribute("Title");
            BaseTemplate = (SPListTemplateType)Enum.Parse(typeof(SPListTemplateType), (string)x.Attribute("BaseTemplate"));
            Hidden = FarmXml.Flag(x, "Hidden", false);
            HasExternalDataSource = FarmXml.Flag(x, "HasExternalDataSource", false);
            Fields = new SPFieldCollection(x.Elements("Field").Select(f => (string)f.Attribute("Type") == "Lookup" ? new SPFieldLookup(f, this) : new SPField(f, this)));
            items = x.Elements("Item").Select(i => new SPListItem(this, i.Attributes().ToDictionary(a => a.Name.LocalName, a => (object)a.Value))).ToList();
            nextId = items.Count == 0 ? 1 : items.Max(i => i.ID) + 1;
        }

        public Guid ID { get; private set; }
        public string Title { get; private set; }
        public bool Hidden { get; private set; }
        public SPListTemplateType BaseTemplate { get; private set; }
        public bool HasExternalDataSource { get; private set; }
        public SPFieldCollection Fields { get; private set; }

        /// <summary>
        /// Evaluates an empty query or a Where with one Eq on a field's value, and returns at most
        /// RowLimit items.
        /// </summary>
        public SPListItemCollection GetItems(SPQuery query)
        {
            IEnumerable<SPListItem> found = items;
            if (!string.IsNullOrEmpty(query.Query))
            {
                XElement eq = XElement.Parse(query.Query).Element("Eq");
                if (eq == null) throw new NotSupportedException("Only <Where><Eq> is evaluated: " + query.Query);
                string fieldName = (string)eq.Element("FieldRef").Attribute("Name");
                string value = eq.Element("Value").Value;
                found = found.Where(i => Convert.ToString(i[fieldName]) == value);
            }
            return new SPListItemCollection(Fields, found.Take((int)query.RowLimit).ToList());
        }

        public SPListItem GetItemById(int id)
        {
            SPListItem item = items.FirstOrDefault(i => i.ID == id);
            if (item == null) throw new ArgumentException("No item with ID " + id);
            return new SPListItem(this, item.values);
        }

        /// <summary>
        /// A new item with the next free ID; it joins the list on Update.
        /// </summary>
        public SPListItem AddItem()
        {
            // The new item gets its ID at once, and nextId moves on even if Update is never
            // called. In SharePoint, by contrast, a new item's ID stays 0 until Update saves it.
            return new SPListItem(this, new Dictionary<string, object> { { "ID", nextId++ } });
        }

        internal void Save(SPListItem item)
        {
            int index = items.FindIndex(i => i.ID == item.ID);
            SPListItem saved = new SPListItem(this, item.values);
            if (index < 0) items.Add(saved); else items[index] = saved;
        }
    }

    public class SPListItem
    {
        private readonly SPList list;
        internal readonly Dictionary<string, object> values;

        internal SPListItem(SPList list, Dictionary<string, object> values)
        {
            this.list = list;
            this.values = new Dictionary<string, object>(values);
        }

        /// <summary>
        /// Internal in this stub, unlike SharePoint, where SPListItem.ID is public.
        /// </summary>
        internal int ID { get { return Convert.ToInt32(values["ID"]); } }

        public object this[string fieldName]
        {
            // An unknown field name gives null here, and setting one adds it, unlike SharePoint,
            // which throws an ArgumentException for a field the list does not have.
            get { object value; values.TryGetValue(fieldName, out value); return value; }
            set { values[fieldName] = value; }
        }

        public void Update() { list.Save(this); }
    }

    public class SPListItemCollection
    {
        private readonly SPFieldCollection fields;
        private readonly List<SPListItem> items;

        internal SPListItemCollection(SPFieldCollection fields, List<SPListItem> items)
        {
            this.fields = fields;
            this.items = items;
        }

        /// <summary>
        /// One column per field internal name and one row per item; null when there is no item.
        /// </summary>
        public DataTable GetDataTable()
        {
            if (items.Count == 0) return null;
            DataTable table = new DataTable();
            foreach (SPField field in fields) table.Columns.Add(field.InternalName);
            foreach (SPListItem item in items)
            {
                table.Rows.Add(fields.Select(f => item[f.InternalName] == null ? DBNull.Value : (object)Convert.ToString(item[f.InternalName])).ToArray());
            }
            return table;
        }
    }

    public class SPQuery
    {
        public string Query { get; set; }
        public uint RowLimit { get; set; }
    }

    public class SPFieldCollection : IEnumerable<SPField>
    {
        private readonly List<SPField> fields;

        internal SPFieldCollection(IEnumerable<SPField> fields) { this.fields = fields.ToList(); }

        public SPField GetFieldByInternalName(string internalName)
        {
            SPField field = fields.FirstOrDefault(f => f.InternalName == internalName);
            if (field == null) throw new ArgumentException("No field " + internalName);
            return field;
        }

        public IEnumerator<SPField> GetEnumerator() { return fields.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SPField
    {
        internal SPField(XElement x, SPList parentList)
        {
            InternalName = (string)x.Attribute("InternalName");
            Type = (SPFieldType)Enum.Parse(typeof(SPFieldType), (string)x.Attribute("Type"));
            ReadOnlyField = FarmXml.Flag(x, "ReadOnlyField", false);
            Reorderable = FarmXml.Flag(x, "Reorderable", true);
            Hidden = FarmXml.Flag(x, "Hidden", false);
            ParentList = parentList;
        }

        public string InternalName { get; private set; }
        public SPFieldType Type { get; private set; }
        public bool ReadOnlyField { get; private set; }
        public bool Reorderable { get; private set; }
        public bool Hidden { get; private set; }
        public SPList ParentList { get; private set; }
    }

    public class SPFieldLookup : SPField
    {
        internal SPFieldLookup(XElement x, SPList parentList) : base(x, parentList)
        {
            CountRelated = FarmXml.Flag(x, "CountRelated", false);
            IsDependentLookup = FarmXml.Flag(x, "IsDependentLookup", false);
            LookupList = (string)x.Attribute("LookupList");
        }

        public bool CountRelated { get; private set; }
        public bool IsDependentLookup { get; private set; }
        public string LookupList { get; private set; }
    }
}
