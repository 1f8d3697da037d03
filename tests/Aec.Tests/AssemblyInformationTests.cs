namespace Autodesk.Aec.Tests
{
    using System;
    using System.Reflection;
    using Xunit;

    public class AssemblyInformationTests
    {
        [Fact]
        public void BuiltAssemblyCarriesVersionAndCopyright()
        {
            var assembly = typeof(AssemblyInformation).Assembly;

            // The version constant is parsed into a Version, so the check compares numeric parts,
            // not the text of the string.
            Assert.Equal(new Version(AssemblyInformation.Version), assembly.GetName().Version);
            Assert.Equal(AssemblyInformation.Copyright, assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }
    }
}
