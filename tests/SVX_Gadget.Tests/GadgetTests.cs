/*
 * Checks the built SVX_Gadget.exe through reflection and its embedded resources. LoadApp finds the
 * exe from the test's own output folder, so the app must already be built in the same
 * configuration. One test reads the static string properties of the resources class, and the other
 * lists the compiled XAML.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace SVX_Gadget.Tests
{
    /// <summary>
    /// WPF cannot run here, so these tests read the built exe and call none of its WPF classes.
    /// </summary>
    public class GadgetTests
    {
        private static Assembly LoadApp()
        {
            // bin/<Configuration>/net10.0: the app is built in the same configuration.
            DirectoryInfo output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // With a base directory such as tests/SVX_Gadget.Tests/bin/Debug/net10.0, output is
            // net10.0, its parent gives "Debug", and three parents up is the SVX_Gadget.Tests
            // folder.
            string configuration = output.Parent.Name;
            string project = output.Parent.Parent.Parent.FullName;
            return Assembly.LoadFrom(Path.Combine(project, "..", "..", "src", "bin", configuration, "net48", "SVX_Gadget.exe"));
        }

        [Fact]
        public void EveryDialogStringHasText()
        {
            Type resources = LoadApp().GetType("SVX_Gadget.Properties.Resources", true);
            PropertyInfo[] strings = resources.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            Assert.NotEmpty(strings);
            foreach (PropertyInfo p in strings)
            {
                // The properties are static, so they are read with a null target.
                Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name + " has no text");
            }
        }

        [Fact]
        public void StartWindowAndDialogAreBuilt()
        {
            using (Stream stream = LoadApp().GetManifestResourceStream("SVX_Gadget.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                // The entries of g.resources are the app's compiled XAML pages, stored under
                // lower-case .baml names.
                string[] names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
                Assert.Contains("mainwindow.baml", names);
                Assert.Contains("propertydialog.baml", names);
            }
        }
    }
}
