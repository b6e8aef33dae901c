/*
 * Serialises a small nested object with XServer.Tools.serialize, loads the JSON into a text editor
 * document that folds with JsonFoldingStrategy, and expects exactly one fold per object or array,
 * each starting on its opening bracket and ending on its closing bracket.
 */
using System.Linq;
using ICSharpCode.TextEditor.Document;
using Xunit;

namespace xRouteToll.Tests
{
    public class JsonFoldingTests
    {
        [Fact]
        public void FoldsOfNestedRequestStartAndEndOnTheirBracketLines()
        {
            var request = new
            {
                waypoints = new[] { new { x = 1, y = 2 }, new { x = 3, y = 4 } },
                options = new { name = "a}[{\"b" }
            };
            string json = XServer.Tools.serialize(request, null);
            // 0 {  1 "waypoints": [  2 {  5 },  6 {  9 }  10 ],  11 "options": {  12 "name": …  13 }  14 }
            var document = new DefaultDocument { TextContent = json };
            document.FoldingManager.FoldingStrategy = new XServer.Tools.JsonFoldingStrategy();
            document.FoldingManager.UpdateFoldings(null, null);

            var folds = document.FoldingManager.FoldMarkers.Select(m => (m.StartLine, m.EndLine)).ToArray();
            Assert.Equal(new[] { (0, 14), (1, 10), (2, 5), (6, 9), (11, 13) }, folds);
            string[] lines = json.Split('\n');
            foreach (FoldMarker m in document.FoldingManager.FoldMarkers)
            {
                Assert.Contains(lines[m.StartLine][m.StartColumn], "{[");
                // The test expects EndColumn to sit just past the closing bracket, so the bracket
                // is read one column earlier.
                Assert.Contains(lines[m.EndLine][m.EndColumn - 1], "}]");
            }
        }
    }
}
