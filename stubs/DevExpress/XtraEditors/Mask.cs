// Stand-in for the DevExpress WinForms library (not the real product): DevExpress.XtraEditors.Mask (the two mask APIs, simple-mask literal stripping and formatting).
using System;
using System.Collections.Generic;
using System.Text;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only four mask kinds exist here; DevExpress also offers DateTime and other mask types.
    /// </summary>
    public enum MaskType { None, Simple, Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string key, object value) { values[key] = value; }
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
    }

    // Combines both mask shapes into the effective mask of an editor.
    internal static class MaskHelper
    {
        const string Placeholders = "09#LlAaC&?";

        public static void Resolve(MaskProperties m, MaskSettings s, out MaskType type, out string mask, out bool saveLiterals)
        {
            type = m.MaskType; mask = m.EditMask ?? ""; saveLiterals = m.SaveLiteral;
            var mgr = s.Get("MaskManagerType") as Type;
            if (mgr == typeof(DevExpress.Data.Mask.SimpleMaskManager)) type = MaskType.Simple;
            else if (mgr == typeof(DevExpress.Data.Mask.RegExpMaskManager)) type = MaskType.RegEx;
            if (s.Get("mask") is string sm) { mask = sm; if (type == MaskType.None) type = MaskType.Numeric; }
            if (s.Get("saveLiterals") is bool sl) saveLiterals = sl;
        }

        // Keeps only the characters typed into placeholder positions.
        public static string Strip(string mask, string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
                if (char.IsLetterOrDigit(c) && (mask.IndexOf(c) < 0 || Placeholders.IndexOf(c) >= 0)) sb.Append(c);
            return sb.ToString();
        }

        // Writes raw characters into the mask's placeholders ("5145551234" -> "(514) 555-1234").
        public static string Apply(string mask, string raw)
        {
            if (string.IsNullOrEmpty(raw)) return "";
            var sb = new StringBuilder(); int k = 0;
            for (int i = 0; i < mask.Length && k < raw.Length; i++)
            {
                char c = mask[i];
                if (c == '\\' && i + 1 < mask.Length) sb.Append(mask[++i]);
                else if (Placeholders.IndexOf(c) >= 0) sb.Append(raw[k++]);
                else sb.Append(c);
            }
            if (k < raw.Length) sb.Append(raw.Substring(k));
            return sb.ToString();
        }
    }
}
