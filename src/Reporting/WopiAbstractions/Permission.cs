/*
 * Combinable access-right bit flags; for example, Read | Update gives 6, and None means no rights.
 */
using System;

namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    [Flags]
    public enum Permission
    {
        None = 0,
        Create = 1,
        Read = 2,
        Update = 4,
        Delete = 8
    }
}
