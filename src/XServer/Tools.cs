namespace XServer {
    using System.Collections.Generic;
    using ICSharpCode.TextEditor.Document;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Helpers for the two JSON panes: the JSON text of a request or response and its folding.
    /// </summary>
    public static class Tools {

        /// <summary>
        /// Indented JSON of a request (an anonymous object) or a response. Without settings, enums
        /// are written by name and reference loops are skipped.
        /// </summary>
        public static string serialize(object o, JsonSerializerSettings settings) {
            if (settings == null) {
                settings = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
                settings.Converters.Add(new StringEnumConverter());
            }
            return JsonConvert.SerializeObject(o, Formatting.Indented, settings);
        }

        /// <summary>
        /// One fold per {…} or […] that spans more than one line; brackets inside JSON strings
        /// don't count.
        /// </summary>
        public class JsonFoldingStrategy : IFoldingStrategy {

            public List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation) {
                List<FoldMarker> markers = new List<FoldMarker>();
                // Open brackets: line and column of each.
                Stack<int[]> open = new Stack<int[]>();
                string text = document.TextContent ?? "";
                int line = 0, column = 0;
                bool inString = false;
                for (int i = 0; i < text.Length; i++, column++) {
                    char c = text[i];
                    if (inString) {
                        if (c == '\\') { i++; column++; }
                        else if (c == '"') inString = false;
                    }
                    else if (c == '"') inString = true;
                    else if (c == '{' || c == '[') open.Push(new int[] { line, column });
                    else if ((c == '}' || c == ']') && open.Count > 0) {
                        int[] start = open.Pop();
                        if (start[0] < line)
                            markers.Add(new FoldMarker(document, start[0], start[1], line, column + 1));
                    }
                    if (c == '\n') { line++; column = -1; }
                }
                markers.Sort((a, b) => a.StartLine != b.StartLine ? a.StartLine.CompareTo(b.StartLine) : a.StartColumn.CompareTo(b.StartColumn));
                return markers;
            }
        }
    }
}
