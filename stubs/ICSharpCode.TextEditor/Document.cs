// Stand-in for the ICSharpCode TextEditor control: its document, folding and editor properties.
using System;
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public interface IDocument
    {
        string TextContent { get; }
        FoldingManager FoldingManager { get; }
        event EventHandler DocumentChanged;
    }

    /// <summary>The text of an editor; DocumentChanged is raised when the text changes.</summary>
    public class DefaultDocument : IDocument
    {
        private string textContent = "";

        public DefaultDocument() { FoldingManager = new FoldingManager(this); }

        public string TextContent
        {
            get { return textContent; }
            set
            {
                if (value == textContent) return;
                textContent = value;
                DocumentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public FoldingManager FoldingManager { get; }

        public event EventHandler DocumentChanged;
    }

    /// <summary>Asks its strategy for the fold markers of the document and keeps them.</summary>
    public class FoldingManager
    {
        private readonly IDocument document;

        public FoldingManager(IDocument document) { this.document = document; }

        public IFoldingStrategy FoldingStrategy { get; set; }

        public List<FoldMarker> FoldMarkers { get; private set; } = new List<FoldMarker>();

        public void UpdateFoldings(string fileName, object parseInformation)
        {
            FoldMarkers = FoldingStrategy?.GenerateFoldMarkers(document, fileName, parseInformation) ?? new List<FoldMarker>();
        }
    }

    public interface IFoldingStrategy
    {
        List<FoldMarker> GenerateFoldMarkers(IDocument document, string fileName, object parseInformation);
    }

    /// <summary>A foldable region; lines and columns count from 0, the end column is exclusive.</summary>
    public class FoldMarker
    {
        public FoldMarker(IDocument document, int startLine, int startColumn, int endLine, int endColumn)
        {
            Document = document;
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
        }

        public IDocument Document { get; }
        public int StartLine { get; }
        public int StartColumn { get; }
        public int EndLine { get; }
        public int EndColumn { get; }
    }

    public enum IndentStyle { None, Auto, Smart }

    public class TextEditorProperties
    {
        public bool EnableFolding { get; set; }
        public IndentStyle IndentStyle { get; set; }
    }
}
