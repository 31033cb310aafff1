/*
 * Static helpers used across the program: joining and comparing strings, splitting a string at a
 * character, loading strings from the assembly's resources, formatting dates for display, copying
 * items between lists, reading and writing members by reflection, and creating folder chains. The
 * helpers keep no shared state, and each call stands alone. StringDifferences and ReasonablyEqual
 * both go through StandarizeString, so the two agree on what counts as a difference. The short
 * GetResourceString overload builds the resource base name and defers to the long one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using System.Drawing.Imaging;

namespace Mitano.Common
{
	public static class Useful
	{
		#region List<>

		/// <summary>
		/// Calls ToString on every element in order and joins the texts with Separator; an empty
		/// list yields an empty string.
		/// </summary>
		public static string ListJoin<T>(string Separator, List<T> source)
		{
			string[] texts = new string[source.Count];
			for (int i = 0; i < source.Count; i++) {
				texts[i] = source[i].ToString();
			}
			return string.Join(Separator, texts);
		}

		#endregion

		#region String functions

		/// <summary>
		/// Both values are first lowercased and whitespace-collapsed. Then the first differing
		/// position i is found, and the scan goes on to the next position j where the two agree
		/// again; the span i..j, including that matching character, fills {0} and {1} of
		/// DisplayFormat. Example: "abcd" and "axyd" differ at 1 and agree again at 3, giving "bcd"
		/// and "xyd". With no later match, the rest of both strings is used. When one string is a
		/// prefix of the other, the leftovers past the shorter length are shown.
		/// </summary>
		public static string StringDifferences(string Value1, string Value2, string DisplayFormat)
		{
			Value1 = StandarizeString(Value1);
			Value2 = StandarizeString(Value2);
			if (Value1.Equals(Value2, StringComparison.InvariantCulture)) return "None";
			int max = Math.Min(Value1.Length, Value2.Length);
			for (int i = 0; i < max; i++) {
				char c1 = Value1[i];
				if (!c1.Equals(Value2[i])) {
					for (int j = i + 1; j < max; j++) {
						if (Value1[j].Equals(Value2[j])) {
							return string.Format(DisplayFormat, Value1.Substring(i, j - i + 1), Value2.Substring(i, j - i + 1));
						}
					}
					//if match all way to the end...
					return string.Format(DisplayFormat, Value1.Substring(i), Value2.Substring(i));
				}
			}
			if (Value1.Length != Value2.Length)
				return string.Format(DisplayFormat, Value1.Substring(max), Value2.Substring(max));
			return "Confused";
		}

		public static bool ReasonablyEqual(string Value1, string Value2)
		{
			return StandarizeString(Value1).Equals(StandarizeString(Value2), StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Lowercases the text and replaces each run of whitespace, line breaks included, with one
		/// space, so A, tab, newline, B becomes "a b"; leading or trailing whitespace turns into a
		/// single space rather than being removed.
		/// </summary>
		public static string StandarizeString(string Value)
		{
			Regex wsReg = new Regex("\\s+", RegexOptions.IgnoreCase | RegexOptions.Multiline);
			return wsReg.Replace(Value.ToLower(), " ");
		}

		public static string SubstringAfter(char c, string src)
		{
			int i = src.IndexOf(c);
			if (i >= 0)
				return src.Substring(i + 1);
			return src;
		}

		public static string SubstringBefore(char c, string src)
		{
			int i = src.IndexOf(c);
			if (i >= 0)
				return src.Substring(0, i);
			return src;
		}
		#endregion

		#region Resources

		/// <summary>
		/// The base namespace is the text before the first dot of Useful's full type name, so for
		/// Mitano.Common.Useful the lookup goes to Mitano.Properties.Resources in the executing
		/// assembly; any exception there yields an empty string.
		/// </summary>
		public static string GetResourceString(string Name)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			string baseNamespace = SubstringBefore('.', typeof(Useful).ToString());
			return Useful.GetResourceString(assembly, baseNamespace + ".Properties.Resources", Name, "");
		}

		public static string GetResourceString(Assembly Assembly, string BaseName, string Name, string Default)
		{
			try {
				ResourceManager rm = new ResourceManager(BaseName, Assembly);
				return rm.GetString(Name);
			} catch {
				return Default;
			}
		}

		#endregion

		#region Dates

		/// <summary>
		/// Relative mode reports times less than one, two or thirty minutes before now as a phrase,
		/// for example 10:00 against 10:17 gives "17 minutes ago", and hands anything older to the
		/// absolute branch. Absolute mode uses time only for today, weekday and time within the
		/// past six days, day and month within the current month, and the full date otherwise.
		/// MinValue and MaxValue map to the caller's placeholder texts.
		/// </summary>
		public static string DateToShortString(DateTime When, ShortDateFormat Format, string MinValue, string MaxValue)
		{
			DateTime now = DateTime.Now;
			switch (Format) {
				case ShortDateFormat.Relative:
					//Minutes for the moment
					if (When == DateTime.MinValue) return MinValue;
					if (When.AddMinutes(1) > now) return "Just finished";
					if (When.AddMinutes(2) > now) return "1 minute ago";
					if (When.AddMinutes(30) > now) {
						TimeSpan diff = now.Subtract(When);
						return diff.Minutes + " minutes ago";
					}
					return DateToShortString(When, ShortDateFormat.Absolute, MinValue, MaxValue);
				default:
					if (When == DateTime.MinValue) return MinValue;
					if (When == DateTime.MaxValue) return MaxValue;
					if (When.Date == now.Date)
						return When.ToString("h:mm tt");
					if (now.Date.Subtract(When.Date).TotalDays < 7)
						return When.ToString("dddd, h:mm tt");
					if (When.Year == now.Year && When.Month == now.Month)
						return When.ToString("d MMMM, h:mm tt");
					return When.ToString("d MMMM yyyy, h:mm tt");
			}
		}

		#endregion

		#region Lists

		/// <summary>
		/// Appends every item to List, or to a new List&lt;object&gt; when List is null, and
		/// returns whichever list was filled.
		/// </summary>
		public static IList EnumerableToList(IEnumerable Items, IList List)
		{
			IList l = List ?? new List<object>();
			foreach (object o in Items)
				l.Add(o);
			return l;
		}

		public static IList CopyList(IList From, IList To)
		{
			foreach (var item in From)
				To.Add(item);
			return To;
		}

		public static IList CopyList(IEnumerable From, IList To)
		{
			foreach (var item in From)
				To.Add(item);
			return To;
		}

		#endregion

		#region Reflection

		public static object CallMethod(Type Type, Object Object, string Name, object[] Args)
		{
			return Type.InvokeMember(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod,
																					  null, Object, Args);
		}

		/// <summary>
		/// Only public properties are found here, while GetField also sees non-public instance
		/// fields; a missing property gives null rather than an error.
		/// </summary>
		public static object GetProperty(Type Type, object Object, string Name)
		{
			PropertyInfo pi = Type.GetProperty(Name);
			if (pi != null)	{
				return pi.GetValue(Object, null);
			}
			return null;
		}

		public static object GetField(Type Type, object Object, string Name)
		{
			FieldInfo fi = Type.GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (fi != null) {
				return fi.GetValue(Object);
			}
			return null;
		}

		/// <summary>
		/// A property that cannot be found is skipped without any error.
		/// </summary>
		public static void SetProperty(Type Type, object Object, string Name, object Value)
		{
			PropertyInfo pi = Type.GetProperty(Name);
			if (pi != null) {
				pi.SetValue(Object, Value, null);
			}
		}

		public static void SetField(Type Type, object Object, string Name, object Value)
		{
			FieldInfo fi = Type.GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			fi.SetValue(Object, Value);
		}

		#endregion

		/// <summary>
		/// Strips a leading "file:" prefix, then creates any missing parent folders first by
		/// recursing up the path until an existing folder or the root is reached, and returns the
		/// path without the prefix.
		/// </summary>
		public static string CreateFolder(string Name)
		{
			if (Name.StartsWith("file:", StringComparison.InvariantCultureIgnoreCase))
				Name = Name.Substring(5);
			if (Directory.Exists(Name))
				return Name;
			string parent = Path.GetDirectoryName(Name);
			if (!string.IsNullOrEmpty(parent))
				CreateFolder(parent);
			Directory.CreateDirectory(Name);
			return Name;
		}
	}
}
