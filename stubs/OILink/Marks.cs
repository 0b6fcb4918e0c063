// Highlights, stamps and redactions in the engine stand-in (see Engine.cs).
//
// Character positions count the characters of the document's text, form feeds included; a range
// runs from its start up to, not including, its end. A text highlight wraps its range in
// "<mark>" and "</mark>"; a redaction replaces its range with its label, or removes it when there
// is none. A range outside the text is not applied and sets BInvalidAnnotationNotApplied. Area and
// stamp highlights and stamp images are listed in the rendition's header with their comment and
// properties. EXAPPLYHILITES takes a JSON array of highlights, each an object with "type" ("text",
// "area" or "stamp"), "start" and "end" (text), "section", "top", "left", "width", "height"
// (area and stamp), "stamp" (the stamp's name), "comment" and "properties" (an object of strings).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using oilinkmessages;

namespace OILinkStandIn
{
    static partial class Engine
    {
        /// <summary>Applies the export's text highlights and redactions to the text.</summary>
        static string Annotate(Export export, string text, EXRunExportResponse status)
        {
            List<(long Start, long End, string Label, bool Redact)> edits = new List<(long, long, string, bool)>();
            foreach (Hilite h in export.Hilites.Where(h => h.Type == Hilite.Types.HiliteType.Text))
            {
                edits.Add((h.Text.StartACC, h.Text.EndACC, null, false));
            }
            foreach (EXRedactText r in export.Redactions)
            {
                edits.Add((r.StartACC, r.EndACC, r.Label, true));
            }
            foreach (var edit in edits.OrderByDescending(e => e.Start))
            {
                if (edit.Start < 0 || edit.Start > edit.End || edit.End > text.Length)
                {
                    status.BInvalidAnnotationNotApplied = true;
                    continue;
                }
                string range = text.Substring((int)edit.Start, (int)(edit.End - edit.Start));
                text = text.Substring(0, (int)edit.Start) + (edit.Redact ? edit.Label : "<mark>" + range + "</mark>") + text.Substring((int)edit.End);
            }
            return text;
        }

        /// <summary>Header lines for the area and stamp highlights and the stamp images.</summary>
        static void MarksHeader(StringBuilder output, Export export)
        {
            foreach (Hilite h in export.Hilites.Where(h => h.Type != Hilite.Types.HiliteType.Text))
            {
                bool area = h.Type == Hilite.Types.HiliteType.Area;
                output.Append(area ? "Area highlight: section " + h.Area.Section + ", top " + h.Area.Top + ", left " + h.Area.Left + ", width " + h.Area.Width + ", height " + h.Area.Height
                    : "Stamp " + h.Stamp.StampName + ": section " + h.Stamp.Section + ", top " + h.Stamp.Top + ", left " + h.Stamp.Left + ", width " + h.Stamp.Width + ", height " + h.Stamp.Height);
                if (h.CommentText.Length > 0)
                {
                    output.Append(", comment ").Append(h.CommentText);
                }
                foreach (HiliteProperty p in h.Properties)
                {
                    output.Append(", ").Append(p.Name).Append('=').Append(p.Value);
                }
                output.Append('\n');
            }
            foreach (KeyValuePair<string, string> image in export.Doc.StampImages)
            {
                output.Append("Stamp image ").Append(image.Key).Append(": ").Append(image.Value).Append('\n');
            }
        }

        /// <summary>Reads a JSON array of highlights into the export's highlights.</summary>
        static void ApplyJson(Export export, string json)
        {
            foreach (JsonElement e in JsonDocument.Parse(json).RootElement.EnumerateArray())
            {
                Hilite h = new Hilite();
                switch (e.GetProperty("type").GetString())
                {
                    case "text":
                        h.Type = Hilite.Types.HiliteType.Text;
                        h.Text = new HiliteText { StartACC = e.GetProperty("start").GetInt64(), EndACC = e.GetProperty("end").GetInt64() };
                        break;
                    case "area":
                        h.Type = Hilite.Types.HiliteType.Area;
                        h.Area = new HiliteArea { Section = Number(e, "section"), Top = Number(e, "top"), Left = Number(e, "left"), Width = Number(e, "width"), Height = Number(e, "height") };
                        break;
                    default:
                        h.Type = Hilite.Types.HiliteType.Stamp;
                        h.Stamp = new HiliteStamp { StampName = e.GetProperty("stamp").GetString(), Section = Number(e, "section"), Top = Number(e, "top"), Left = Number(e, "left"), Width = Number(e, "width"), Height = Number(e, "height") };
                        break;
                }
                JsonElement value;
                if (e.TryGetProperty("comment", out value))
                {
                    h.CommentText = value.GetString();
                }
                if (e.TryGetProperty("properties", out value))
                {
                    foreach (JsonProperty p in value.EnumerateObject())
                    {
                        h.Properties.Add(new HiliteProperty { Name = p.Name, Value = p.Value.GetString() });
                    }
                }
                export.Hilites.Add(h);
            }
        }

        static long Number(JsonElement e, string name)
        {
            JsonElement value;
            return e.TryGetProperty(name, out value) ? value.GetInt64() : 0;
        }
    }
}
