/*
 * Defines three enums: operator admin tiers, security levels with explicit values (High 1, Medium
 * 2, Low 3), and the two control kinds a right can use.
 */
namespace PrilaRio.dnaFusion.Operators
{
    public enum AdminLevel
    {
        None,
        System,
        Regional,
        Local
    }

    public enum DNASecurityLevel
    {
        Normal = 0,
        High = 1,
        Medium = 2,
        Low = 3,
        Custom1 = 4,
        Custom2 = 5,
        Custom3 = 6,
        Custom4 = 7,
    }

    public enum ControlType
    {
        CheckBox,
        ComboBox,
    }

}
