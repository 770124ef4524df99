/*
 * Holds a constant version number and a fixed build timestamp.
 */
using System;

public static class Version
{
	public const float versionNumber = 0.1f;
	public static DateTime time = new DateTime(2017, 07, 31, 17, 49, 41);
}
