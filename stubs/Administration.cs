// Stand-in for the SharePoint 2010 farm objects (Microsoft.SharePoint.Administration), which cannot run
// here. It holds only the members that SPMonster2010 calls and reads its farm from an XML file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Microsoft.SharePoint;

[assembly: InternalsVisibleTo("SPMonster2010.Tests")]

namespace Microsoft.SharePoint.Administration
{
    public sealed class SPFarm
    {
        private static readonly Lazy<SPFarm> local = new Lazy<SPFarm>(Load);

        internal SPFarm(XElement x)
        {
            Servers = x.Elements("Server").Select(s => new SPServer(s)).ToList();
            Services = new SPGuidCollection<SPService>(x.Elements().Where(s => s.Name != "Server")
                .Select(s => s.Name == "WebService" ? new SPWebService(s) : new SPService(s)), s => s.Id);
        }

        /// <summary>
        /// The farm of this process, read once: the file that SP_FARM_XML names, else farm.xml beside
        /// the program; null without one, as on a machine outside a farm.
        /// </summary>
        public static SPFarm Local { get { return local.Value; } }

        public SPGuidCollection<SPService> Services { get; private set; }
        public IEnumerable<SPServer> Servers { get; private set; }

        private static SPFarm Load()
        {
            string path = Environment.GetEnvironmentVariable("SP_FARM_XML");
            if (string.IsNullOrEmpty(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "farm.xml");
            return File.Exists(path) ? new SPFarm(XDocument.Load(path).Root) : null;
        }

        internal SPSite FindSite(Guid id)
        {
            return Services.OfType<SPWebService>().SelectMany(w => w.WebApplications).SelectMany(a => a.Sites).FirstOrDefault(s => s.ID == id);
        }
    }

    public class SPService
    {
        internal SPService(XElement x)
        {
            Id = FarmXml.Id(x);
            TypeName = (string)x.Attribute("TypeName");
        }

        public Guid Id { get; private set; }
        public string TypeName { get; private set; }
    }

    public class SPWebService : SPService
    {
        internal SPWebService(XElement x) : base(x)
        {
            WebApplications = new SPGuidCollection<SPWebApplication>(x.Elements("WebApplication").Select(a => new SPWebApplication(a)), a => a.Id);
        }

        public SPGuidCollection<SPWebApplication> WebApplications { get; private set; }
    }

    public class SPServer
    {
        internal SPServer(XElement x) { DisplayName = (string)x.Attribute("DisplayName"); }

        public string DisplayName { get; private set; }
    }

    public class SPWebApplication
    {
        internal SPWebApplication(XElement x)
        {
            Id = FarmXml.Id(x);
            Name = (string)x.Attribute("Name");
            Sites = x.Elements("Site").Select(s => new SPSite(s)).ToList();
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public IEnumerable<SPSite> Sites { get; private set; }
    }
}
