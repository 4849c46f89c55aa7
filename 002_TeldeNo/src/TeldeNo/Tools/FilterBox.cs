using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.DB;

namespace TeldeNo.Tools
{
    public static class FormLoader
    {
        /// <summary>A category or family entry of a modifier's tree; Path is "Category" or "Category;Family".</summary>
        public class ItemModel
        {
            public string Name { get; set; }
            public Guid Id { get; set; }
            public string Path { get; set; }

            public ItemModel(string name, string path)
            {
                Name = name;
                Path = path;
                using (MD5 md5 = MD5.Create())
                    Id = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(path)));
            }
        }

        public class ItemMenu
        {
            public List<ItemModel> Items { get; } = new List<ItemModel>();
        }
    }

    /// <summary>The categories and the families of the element's document, for the modifier trees.</summary>
    public class FilterBox
    {
        public FormLoader.ItemMenu ItemCategoryMenu { get; } = new FormLoader.ItemMenu();
        public FormLoader.ItemMenu ItemModel { get; } = new FormLoader.ItemMenu();

        public FilterBox(Element elem)
        {
            Document doc = elem.Document;
            var elements = new FilteredElementCollector(doc).WhereElementIsNotElementType().ToList();
            foreach (string name in elements.Where(e => e.Category != null).Select(e => e.Category.Name).Distinct().OrderBy(n => n))
                ItemCategoryMenu.Items.Add(new FormLoader.ItemModel(name, name));
            foreach (Family family in new FilteredElementCollector(doc).OfClass(typeof(Family)).Cast<Family>().OrderBy(f => f.Name))
            {
                string category = family.FamilyCategory?.Name ?? "";
                ItemModel.Items.Add(new FormLoader.ItemModel(family.Name, (category + ";" + family.Name).Replace(" ", string.Empty)));
            }
        }
    }

    /// <summary>Managed add-in libraries next to TeldeNo.dll and the help texts they carry.</summary>
    public static class classLib
    {
        public static class Locale
        {
            /// <summary>The static text named key of the locale type, or the key itself when there is none.</summary>
            public static string Get(Type locale, string key)
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
                object value = locale?.GetField(key, flags)?.GetValue(null) ?? locale?.GetProperty(key, flags)?.GetValue(null);
                return value as string ?? key;
            }
        }

        /// <summary>The full path of the managed library of that name beside TeldeNo.dll, or "".</summary>
        public static string GetManagedDLLPath(string name)
        {
            string folder = Path.GetDirectoryName(typeof(classLib).Assembly.Location);
            string path = Path.Combine(folder, name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? name : name + ".dll");
            try
            {
                AssemblyName.GetAssemblyName(path);
                return path;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>The type of the library whose full name ends with the suffix (a source name: ".cs" is dropped).</summary>
        public static Type GetManagedDLLType(string assembly, string suffix)
        {
            string path = GetManagedDLLPath(assembly ?? "");
            if (path == "")
                return null;
            string end = suffix.EndsWith(".cs") ? suffix.Substring(0, suffix.Length - 3) : suffix;
            return Assembly.LoadFrom(path).GetTypes().FirstOrDefault(t => t.FullName.EndsWith(end));
        }
    }
}
