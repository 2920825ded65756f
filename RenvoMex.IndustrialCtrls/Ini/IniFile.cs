using System;
using System.Collections.Generic;
using System.IO;

namespace RenvoMex.IndustrialCtrls.Ini
{
/// <summary>
/// Reads and writes values in a classic INI settings file ("[section]" lines followed by
/// "key=value" lines). Section and key names are matched without regard to case.
/// </summary>
public static class IniFile
  {
  /// <summary>
  /// Path of the settings file.
  /// </summary>
  public static string path;

  /// <summary>
  /// Reads a value from the settings file.
  /// </summary>
  /// <param name="section">Section holding the key.</param>
  /// <param name="key">Name of the key.</param>
  /// <returns>The value, or "" when the file, the section or the key is missing.</returns>
  public static string IniReadValue(string section, string key)
    {
    if (string.IsNullOrEmpty(path) || !File.Exists(path))
      {
      return "";
      }

    string current = null;
    foreach (string line in File.ReadAllLines(path))
      {
      string name = SectionName(line);
      if (name != null)
        {
        current = name;
        continue;
        }
      if (current != null && IsSame(current, section) && IsSame(KeyName(line), key))
        {
        return line.Substring(line.IndexOf('=') + 1).Trim();
        }
      }
    return "";
    }

  /// <summary>
  /// Writes a value to the settings file, creating the file, the section or the key when
  /// missing and keeping every other line of the file.
  /// </summary>
  /// <param name="section">Section holding the key.</param>
  /// <param name="key">Name of the key.</param>
  /// <param name="value">Value to store.</param>
  public static void IniWriteValue(string section, string key, string value)
    {
    List<string> lines = new List<string>();
    if (File.Exists(path))
      {
      lines.AddRange(File.ReadAllLines(path));
      }

    string entry = key + "=" + value;
    string current = null;
    // Index after the last non-empty line of the section, -1 while the section is not found.
    int insertAt = -1;
    for (int i = 0; i < lines.Count; i++)
      {
      string name = SectionName(lines[i]);
      if (name != null)
        {
        current = name;
        if (IsSame(current, section) && insertAt < 0)
          {
          insertAt = i + 1;
          }
        continue;
        }
      if (current == null || !IsSame(current, section))
        {
        continue;
        }
      if (IsSame(KeyName(lines[i]), key))
        {
        lines[i] = entry;
        Save(lines);
        return;
        }
      if (lines[i].Trim().Length > 0)
        {
        insertAt = i + 1;
        }
      }

    if (insertAt < 0)
      {
      lines.Add("[" + section + "]");
      insertAt = lines.Count;
      }
    lines.Insert(insertAt, entry);
    Save(lines);
    }

  /// <summary>
  /// Returns the section name of a "[section]" line, or null for any other line.
  /// </summary>
  private static string SectionName(string line)
    {
    string text = line.Trim();
    if (text.StartsWith("[") && text.EndsWith("]"))
      {
      return text.Substring(1, text.Length - 2).Trim();
      }
    return null;
    }

  /// <summary>
  /// Returns the key name of a "key=value" line, or null for any other line.
  /// </summary>
  private static string KeyName(string line)
    {
    int equal = line.IndexOf('=');
    if (equal <= 0)
      {
      return null;
      }
    return line.Substring(0, equal).Trim();
    }

  /// <summary>
  /// Compares two names without regard to case.
  /// </summary>
  private static bool IsSame(string a, string b)
    {
    return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

  /// <summary>
  /// Writes the lines back, creating the folder of the file when missing.
  /// </summary>
  private static void Save(List<string> lines)
    {
    string folder = Path.GetDirectoryName(Path.GetFullPath(path));
    Directory.CreateDirectory(folder);
    File.WriteAllLines(path, lines);
    }
  }
}
