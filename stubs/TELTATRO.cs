// Stand-in for the maker's TELTATRO.CoreKit and TELTATRO.CommonInterfacesKit, which are not served:
// only the members this library uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;

namespace TELTATRO.CommonInterfacesKit
{
    // Handed in by the library's caller.
    public interface IUrl
    {
        string ToFileSystemPath();
    }
}

namespace TELTATRO.CoreKit
{
    public class Controller { }

    public static class ResourceLoader
    {
        // The licence embedded in this assembly; none is shipped, so null.
        public static Stream GetAsposeLicenseStream() =>
            typeof(ResourceLoader).Assembly.GetManifestResourceStream("Aspose.Pdf.lic");
    }

    public class StringList : List<string> { }

    public abstract class StringManager
    {
        // The string named id in the resources of type, or s where none holds it.
        static string Find(Type type, int id, CultureInfo culture, string s)
        {
            try { return new ResourceManager(type).GetString(id.ToString(), culture) ?? s; }
            catch (MissingManifestResourceException) { return s; }
        }

        public static string Get(Type type, int id, string s) => Find(type, id, CultureInfo.CurrentUICulture, s);

        public static string Get(StringList langs, Type type, int id, string s)
        {
            foreach (string lang in langs)
                if (Find(type, id, new CultureInfo(lang), null) is string found) return found;
            return s;
        }

        public static string GetSL(Type type, int id, string s) => Find(type, id, CultureInfo.InvariantCulture, s);
    }
}
