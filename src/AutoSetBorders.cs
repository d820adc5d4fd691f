using UnityEngine;
/// <summary>
/// the window will occupy entire parent window dimension
/// </summary>
public enum AutoSetBorders { off, zero, half, quater }
