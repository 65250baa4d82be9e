/*
 * Defines logging categories, each tagged with a Description attribute holding its upper-case
 * label, readable through reflection.
 */
using System.ComponentModel;

namespace ValbeRa.LoggingUtility.Enums
{
    public enum LoggingType
    {
        [Description("EMPTY")]
        Empty = 0,

        [Description("DEBUG")]
        Debug = 1,

        [Description("ERROR")]
        Error = 2,

        [Description("SOFT ERROR")]
        SoftError = 3,

        [Description("HARD ERROR")]
        HardError = 4
    }
}
