using UnityEngine;
/// <summary>
/// Edge the gauge bar grows from; left fills left to right.
/// </summary>
public enum InstantGuiGaugeAlign { 
	left,				//指示条从左往右走
	right,				//指示条从右往左走
	top,				//指示条从上往下走
	bottom				//指示条从下往上走
}
