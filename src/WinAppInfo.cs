/*
 * Holds ten strings describing an application, each in a backing field behind a plain get/set
 * property, so a property grid can show them. The attributes on each property tell the grid what
 * to show: DisplayName sets the label, Description sets the help text, and Category puts five
 * properties under Admin and five under Technical. ReadOnly(true) stops editing in the grid only;
 * callers fill every value through the public setters.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

namespace FolderManifest
{
    /// <summary>
    /// DefaultProperty makes Description the property a property grid selects first when an
    /// instance is shown.
    /// </summary>
    [DefaultProperty("Description")]
    class WinAppInfo
    {

        /// <summary>
        /// Nothing in this class assigns these fields, so each stays null until its setter runs.
        /// </summary>
        string _Title;
        string _ProductName;
        string _AssemblyVersion;
        string _Copyright;
        string _Description;
        string _BuildDate;
        string _FullPath;
        string _Name;
        string _Processor;
        string _Version;

        /// <summary>
        /// ReadOnly(true) blocks edits made through a property grid or designer, but the public
        /// setter still lets code assign the value.
        /// </summary>
        [DisplayName("Title"),
        Description("The name assigned to the project"),
        Category("Admin"),
        ReadOnly(true)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        [ReadOnly(true), Description("The name assigned to the project"),
        Category("Admin"),
        DisplayName("Product Name")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// The class does not check the numbering convention given in this help text, so it accepts
        /// any string.
        /// </summary>
        [ReadOnly(true),
        Category("Admin"),
        DisplayName("Assembly Version"),
        Description("The specific build number.. (1.0.0.X is Alpha, 1.0.1.X is Beta)")]
        public string AssemblyVersion
        {
            get { return _AssemblyVersion; }
            set { _AssemblyVersion = value; }
        }

        [ReadOnly(true),
        Category("Admin"),
        DisplayName("Copyright"),
        Description("")]
        public string Copyright
        {
            get { return _Copyright; }
            set { _Copyright = value; }
        }


        [DisplayName("Description"), ReadOnly(true),
          Category("Admin"),
          Description("")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The build date is kept as a string, so no parsing or formatting happens here and the
        /// caller picks the format.
        /// </summary>
        [DisplayName("Build Date"),
          ReadOnly(true),
          Category("Technical"),
          Description("Date this version was constructed.")]
        public string BuildDate
        {
            get { return _BuildDate; }
            set { _BuildDate = value; }
        }

        [Category("Technical"),
          DisplayName("Application Location"),
          Description("The location of the specific executable running."),
        ReadOnly(true)]
        public string FullPath
        {
            get { return _FullPath; }
            set { _FullPath = value; }
        }
        [Category("Technical"),
        Description("The name stored within the executable itself."),
        ReadOnly(true),
        DisplayName("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        [Description("Targeted operating platform"),
        ReadOnly(true),
        DisplayName("Processor"),
          Category("Technical")]
        public string Processor
        {
            get { return _Processor; }
            set { _Processor = value; }
        }
        /// <summary>
        /// Version and AssemblyVersion are separate strings, and no code here keeps the two in
        /// step.
        /// </summary>
        [Category("Technical"),
        ReadOnly(true),
        Description("The file version of the executable."),
        DisplayName("Version")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
    }
}
