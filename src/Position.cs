/*
 * Three placement values; Middle comes first, so it is the default value.
 */
using UnityEngine;
public enum Position { Middle, Bottom, Bottom02 }
