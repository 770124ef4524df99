/*
 * Story chapters; Intro is -1, so Chapter1 maps to 0.
 */
using UnityEngine;

public enum Chapter
{
	Intro = -1,
	Chapter1,
	Chapter2,
	Chapter3,
	Chapter4,
	Chapter5,
	Chapter6,
	Chapter7,
	Chapter8,
	Chapter9,
	Chapter10,
	Chapter11,
	PlayLast,
	PlayCurrent,
	MAX
}
