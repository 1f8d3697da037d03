using System;

namespace Autodesk.Aec
{
    internal class AssemblyInformation
    {
        public const string Version = "6.7.107.0";

        /// <summary>
        /// ModuleMajor and ModuleMinor match the first two parts of Version, but nothing links
        /// them, so edit them together.
        /// </summary>
        public const int ModuleMajor = 6;

        public const int ModuleMinor = 7;

        public const string AcadVersion = "18.2";

        public const string Copyright = "(C) Copyright Autodesk, Inc. 1998-2010. All rights reserved.";
    }
}
