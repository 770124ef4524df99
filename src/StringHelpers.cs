/*
 * String extensions that strip symbols and split camel case, plus an ordinal comparer.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;

public static class StringHelpers
{
	public static string AlphaNumeric(this string str)
	{
		return Regex.Replace(str, "[^a-zA-Z0-9\\s]", string.Empty);
	}

	/// <summary>
	/// For example, "myHTMLParser" becomes "my HTML Parser": the first pass splits before an
	/// uppercase-lowercase pair, and the second splits after a lowercase letter.
	/// </summary>
	public static string SplitCamelCase(this string str)
	{
		return Regex.Replace(
				Regex.Replace(
					str,
					@"(\P{Ll})(\P{Ll}\p{Ll})",
					"$1 $2"
				),
				@"(\p{Ll})(\P{Ll})",
				"$1 $2"
			);
	}

	public static int SortByString(string x, string y) 
	{
		for (int i = 0; i == i; i += 1)
		{
			// A string that is a prefix of the other sorts after it, so comparing "ab" with "abc"
			// returns 1.
			if (i == x.Length)
			{
				if (i == y.Length)
				{
					return 0;
				}

				return 1;
			}

			if (i == y.Length)
			{
				return -1;
			}

			if (x[i] > y[i])
			{
				return 1;
			}

			if (x[i] < y[i])
			{
				return -1;
			}
		}

		return 0;
	}

}
