using UnityEngine;

/// <summary>
/// Unity serializes enum fields as integers, so reordering these members changes what saved assets
/// mean.
/// </summary>
public enum CurvyInterpolation
{
	Linear,
	CatmulRom,
	TCB,
	Bezier
}

public enum CurvyOrientation
{
	/// <summary>
	/// baked Up and Tangent vectors will be exactly the same as the source data
	/// </summary>
	None,
	
	/// <summary>
	/// baked Up based on Tangent. Most Up vectors won't be the same as the source data
	/// </summary>
	Tangent,
	
	/// <summary>
	/// baked Up vectors will be exactly the same as the source data
	/// </summary>
	ControlPoints
}


/// <summary>
/// Values are implicit from 0, so None is the default.
/// </summary>
public enum CurvyOrientationSwirl
{
	None,
	Segment,
	Spline
}


public enum CurvyClamping
{
	/// <summary>
	/// t is always clamped to 0..1
	/// </summary>
	Clamp,
	
	/// <summary>
	/// when t > 1 will start again at 0;
	/// when t < 0 will go until 0 reaches 1
	/// </summary>
	Loop,
	
	/// <summary>
	/// t will go back and forward between 0 and 1
	/// </summary>
	PingPong
}

/// <summary>
/// Defines how the initial up vector is constructed
/// </summary>
public enum CurvyInitialUpDefinition
{
	/// <summary>
	/// The direction from the curve pseudo tangent and the first control point
	/// The pseudo tangent helps prevent shattered up vectors
	/// </summary>
	ControlPoint,
	
	/// <summary>
	/// The Axis with the smallest value of the baked first sample tangent
	/// </summary>
	MinAxis
}
