using UnityEngine;
/// <summary>
/// Member order is the stored value; append rather than insert.
/// </summary>
public enum InstantGuiTextAligment { center, text, heading, above, label, rightLabel } //what u gui text default aligment?
