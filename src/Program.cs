/*
 * Starts a Windows Forms application whose one window lists details about its own executable.
 * CreateWindow reads the assembly's attributes, its name, the file's version resource and the
 * file's timestamp into a WinAppInfo. It then shows that object in a property grid that fills the
 * window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FolderManifest
{
    static class Program
    {
        /// <summary>
        /// Windows Forms expects its UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(CreateWindow(Assembly.GetExecutingAssembly()));
        }

        /// <summary>
        /// Builds the window that shows the details of the given executable in a property grid.
        /// </summary>
        internal static Form CreateWindow(Assembly executable)
        {
            AssemblyName name = executable.GetName();
            WinAppInfo info = new WinAppInfo();
            info.Title = GetAttribute<AssemblyTitleAttribute>(executable).Title;
            info.ProductName = GetAttribute<AssemblyProductAttribute>(executable).Product;
            info.Copyright = GetAttribute<AssemblyCopyrightAttribute>(executable).Copyright;
            info.Description = GetAttribute<AssemblyDescriptionAttribute>(executable).Description;
            info.AssemblyVersion = name.Version.ToString();
            info.Name = name.Name;
            info.Processor = name.ProcessorArchitecture.ToString();
            info.FullPath = executable.Location;
            // The file version comes from the file's version resource and can differ from the
            // assembly version set above.
            info.Version = FileVersionInfo.GetVersionInfo(executable.Location).FileVersion;
            // BuildDate is the file's last write time, formatted in the current culture.
            info.BuildDate = File.GetLastWriteTime(executable.Location).ToString();

            Form window = new Form();
            window.Text = info.Title;
            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Fill;
            grid.SelectedObject = info;
            window.Controls.Add(grid);
            return window;
        }

        static T GetAttribute<T>(Assembly executable) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(executable, typeof(T));
        }
    }
}
