/*
 * Checks the window that Program.CreateWindow builds against the application assembly's own
 * metadata. It also uses TypeDescriptor to check that every WinAppInfo property is read-only,
 * grouped under Admin or Technical, and has a unique label.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FolderManifest.Tests
{
    public class WinAppInfoTests
    {
        [Fact]
        public void WindowShowsTheExecutablesOwnDetails()
        {
            Assembly executable = typeof(WinAppInfo).Assembly;
            Form window = Program.CreateWindow(executable);
            // Showing the window gives the grid a handle, so its rows exist when SelectedGridItem
            // is read below.
            window.Show();
            // CreateWindow adds only the grid, so it is the first control.
            PropertyGrid grid = (PropertyGrid)window.Controls[0];
            WinAppInfo info = (WinAppInfo)grid.SelectedObject;

            Assert.Equal("FolderManifest", info.Name);
            Assert.Equal("Folder Manifest", info.Title);
            Assert.Equal("1.0.0.1", info.AssemblyVersion);
            Assert.Equal("1.0.0.1", info.Version);
            Assert.Equal(executable.Location, info.FullPath);
            foreach (PropertyDescriptor row in TypeDescriptor.GetProperties(info))
            {
                // Because of the cast, every property must be a string; a null or empty value
                // fails with the property's name as the message.
                Assert.False(string.IsNullOrEmpty((string)row.GetValue(info)), row.Name);
            }
            Assert.Equal("Description", grid.SelectedGridItem.Label);
            window.Close();
        }

        [Fact]
        public void RowsAreReadOnlyInTheAdminAndTechnicalGroupsWithOwnLabels()
        {
            List<string> labels = new List<string>();
            foreach (PropertyDescriptor row in TypeDescriptor.GetProperties(typeof(WinAppInfo)))
            {
                Assert.True(row.IsReadOnly, row.Name);
                Assert.Contains(row.Category, new string[] { "Admin", "Technical" });
                // A display name that was already collected fails here, so no two rows can share a
                // label.
                Assert.DoesNotContain(row.DisplayName, labels);
                labels.Add(row.DisplayName);
            }
        }
    }
}
