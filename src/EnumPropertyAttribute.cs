/*
 * Marks a field with an optional enum name, left null by the parameterless constructor.
 */
using UnityEngine;

public class EnumPropertyAttribute : PropertyAttribute {
    public string enumName;
    public EnumPropertyAttribute() { }
    public EnumPropertyAttribute(string name)
    {
        enumName = name;
    }
}
