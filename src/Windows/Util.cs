/*
 * A failed check throws NotSupportedException carrying the message, so the caller stops in every
 * build configuration.
 */
namespace Autodesk.Aec.Windows
{
    using System;

    internal static class Util
    {
        public static void Assert(bool condition, string msg)
        {
            if (!condition)
            {
                throw new NotSupportedException(msg);
            }
        }
    }
}
