using UnityEngine;
/// <summary>
/// InstantGUI text effect style:
/// Simple - No effects.
/// Shadow - Creates a shadow on the bottom-right of the text. When the gui surround target is not text , text is useless . Select Shadow to turn off text.
/// Stroke - Draws an outline around the text. Hollow center - The stroke will be semi-transparent. Stroke Material - The material applied. Selecting a different material can prevent rendering order issues with certain drawing mappings.  Stroke Width - The distance of the stroke from the text. You do not need to make the text material bitmapped font material since InstantGUI's stroke material which is separated off will cover it. 
/// </summary>
public enum InstantGuiTextEffect { simple , shadow , stroke } 
/// <summary>
/// Unity stores enum fields by integer value, so add new members at the end; reordering changes
/// saved scene and prefab settings.
/// </summary>
public enum MessageRecievers { none , current, upwards , broadcast , gameObject, all }
public enum InstantGuiWindowScape { off, screen, parent }
public enum RandomMoveCoordinates { None, XY, XZ, YZ, XYZ }
