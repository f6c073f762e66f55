// Missing control of the operator client (SearchBox.cs declares its enums and handler only), written from
// its caller PersonnelTreeOrSearch (handlers SearchBox_OnSearch, SearchBox_OnReset): a text box that
// raises OnSearch with its text on Enter, and OnReset when it is emptied or on Escape.
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class SearchBox : UserControl
    {
        private readonly TextBox _textBox = new TextBox();

        public SearchBox()
        {
            Content = _textBox;
            _textBox.KeyDown += TextBox_KeyDown;
            _textBox.TextChanged += (s, e) =>
            {
                if (_textBox.Text.Length == 0)
                    RaiseReset();
            };
        }

        public event SearchBoxEventHandler OnSearch;
        public event EventHandler OnReset;

        public string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && !string.IsNullOrWhiteSpace(Text))
            {
                var handler = OnSearch;
                if (handler != null)
                    handler(this, new SearchBoxEventArgs(Text.Trim()));
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                Text = string.Empty;
                e.Handled = true;
            }
        }

        private void RaiseReset()
        {
            var handler = OnReset;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
