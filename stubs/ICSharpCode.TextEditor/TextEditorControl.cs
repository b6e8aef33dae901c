// Stand-in for the ICSharpCode TextEditor control: a plain multiline WinForms text box with the
// members the program uses (no highlighting, folds are computed and kept but not drawn).
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : UserControl
    {
        private readonly TextBox textBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private readonly DefaultDocument document = new DefaultDocument();

        public TextEditorControl()
        {
            Controls.Add(textBox);
            textBox.TextChanged += (s, e) => document.TextContent = textBox.Text;
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public IDocument Document { get { return document; } }

        public TextEditorProperties TextEditorProperties { get; } = new TextEditorProperties();

        /// <summary>The stand-in does not highlight; the name is accepted and ignored.</summary>
        public void SetHighlighting(string name) { }
    }
}
