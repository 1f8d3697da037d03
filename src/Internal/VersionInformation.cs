namespace Autodesk.Aec.Internal
{
    using System;

    internal static class VersionInformation
    {
        /// <summary>
        /// Must agree with the major number of Acad below.
        /// </summary>
        public const string AcadMajorString = "26";

        //
        // Desktop.  We keep a version number over the whole desktop
        // We try to only make this number go up, even if the desktop
        // doesn't release every version of some product.
        //
        private static readonly Version _desktop = new Version(8, 9, 64, 0);

        /// <summary>
        /// Shared across the whole desktop suite and only ever raised, even when a product skips a
        /// release.
        /// </summary>
        public static Version Desktop
        {
            get { return _desktop; }
        }

        //
        // Desktop Object.  This version number tracks breaks in
        // the object model
        //
        private static readonly Version _desktopObject = new Version(8, 0);

        /// <summary>
        /// Changes only when the object model breaks compatibility.
        /// </summary>
        public static Version DesktopObject
        {
            get { return _desktopObject; }
        }

        // Aec version we expect in the header/version dll resources
        public static string GuidAec
        {
            // Compared against the header and version resources of the Aec dll.
            get { return "E8CD"; }
        }

        // AecUtilities version we expect in the header/version dll resources
        public static string GuidAecb
        {
            get { return "4B12"; }
        }

        private static readonly Version _acad = new Version(26, 0, 60, 0);

        public static Version Acad
        {
            get { return _acad; }
        }

        /// <summary>
        /// Release and ReleasePre currently hold the same value.
        /// </summary>
        public static string Release
        {
            get { return "2027"; }
        }

        public static string ReleasePre
        {
            get { return "2027"; }
        }
    }
}
