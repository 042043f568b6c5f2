/*
 * Marker attribute for classes, structs, enums, constructors, methods, properties, fields, events,
 * interfaces and delegates; it is hidden from editor completion and excluded from code coverage,
 * and its two public flags carry no behaviour of their own here.
 */
namespace Melteria.PacsRefitInternalGenerated;

[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.AttributeUsage(
    global::System.AttributeTargets.Class |
    global::System.AttributeTargets.Struct |
    global::System.AttributeTargets.Enum |
    global::System.AttributeTargets.Constructor |
    global::System.AttributeTargets.Method |
    global::System.AttributeTargets.Property |
    global::System.AttributeTargets.Field |
    global::System.AttributeTargets.Event |
    global::System.AttributeTargets.Interface |
    global::System.AttributeTargets.Delegate)]
internal sealed class PreserveAttribute : global::System.Attribute
{
    public bool AllMembers;

    public bool Conditional;
}
