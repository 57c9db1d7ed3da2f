/*
 * Standard folder locations as integers starting at zero, in the order they are declared.
 */
namespace ValriNor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("ab4a568f-76d2-4b9e-8b53-246936e7da03")]
    public enum FolderId
    {
        WINDOWS,
        SYSTEM,
        MYDOCUMENTS,
        PROGRAM_FILES,
        APPLICATION_DATA,
        TEMP
    }
}
