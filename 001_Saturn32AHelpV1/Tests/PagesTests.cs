/*
 * Checks that every help page the viewer's tree or frame names by a "/Pages/Name.xaml" string is
 * compiled into the built viewer and has the layout the search needs. Page names are gathered from
 * the viewer's source and compared with the resource keys of the built exe. Each page's XAML is
 * then parsed with LINQ to XML and checked for a Page, then a Grid, then a
 * FlowDocumentScrollViewer holding one FlowDocument.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Saturn32A_HelpV1.Tests
{
    // WPF does not run here: the built viewer is read as a file, without loading WPF.
    public class PagesTests
    {
        // This test's output is Tests/bin/<configuration>/net48/; the viewer's is beside src.
        private static readonly DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// Four parents go from net48 up through the configuration folder, bin and Tests to the
        /// folder that holds src.
        /// </summary>
        private static readonly string source = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "src", "Saturn32A_HelpV1");

        [Fact]
        public void Every_page_that_the_tree_or_the_frame_names_is_built_with_the_layout_that_the_search_needs()
        {
            // Names are taken from quoted "/Pages/Name.xaml" strings in both files, so a page
            // named in the code-behind and again in the XAML counts once.
            string[] pages = new[] { "MainWindow.xaml.cs", "MainWindow.xaml" }
                .SelectMany(file => Regex.Matches(File.ReadAllText(Path.Combine(source, file)), @"""/Pages/(\w+)\.xaml""").Cast<Match>())
                .Select(match => match.Groups[1].Value).Distinct().ToArray();
            // The count is exact, so adding or removing a referenced page means changing 140.
            Assert.Equal(140, pages.Length);

            // output.Parent.Name is the configuration folder, so a Debug test run checks the Debug
            // build of the viewer.
            Assembly viewer = Assembly.LoadFile(Path.Combine(source, "bin", output.Parent.Name, "net48", "Saturn32A_HelpV1.exe"));
            string[] compiled;
            using (var resources = new ResourceReader(viewer.GetManifestResourceStream("Saturn32A_HelpV1.g.resources")))
                compiled = resources.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();

            XNamespace wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
            XNamespace xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
            foreach (string name in pages)
            {
                // The keys in g.resources are lower-case paths ending in .baml, so the name is
                // lower-cased before the lookup.
                Assert.Contains("pages/" + name.ToLowerInvariant() + ".baml", compiled);
                XElement page = XElement.Load(Path.Combine(source, "Pages", name + ".xaml"));
                Assert.Equal(wpf + "Page", page.Name);
                Assert.Equal("Saturn32A_HelpV1.Pages." + name, (string)page.Attribute(xaml + "Class"));
                // Single throws unless the Page has exactly one child, while the Grid may hold
                // more elements after the scroll viewer.
                XElement grid = page.Elements().Single();
                Assert.Equal(wpf + "Grid", grid.Name);
                XElement scrollViewer = grid.Elements().First();
                Assert.Equal(wpf + "FlowDocumentScrollViewer", scrollViewer.Name);
                Assert.Equal(wpf + "FlowDocument", scrollViewer.Elements().Single().Name);
            }
        }
    }
}
