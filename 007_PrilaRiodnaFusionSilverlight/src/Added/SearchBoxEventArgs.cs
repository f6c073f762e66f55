// Missing class of the operator client (SearchBox.cs declares its handler only), written from its caller
// (PersonnelTreeOrSearch): the text the operator searches for.
using System;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class SearchBoxEventArgs : EventArgs
    {
        public SearchBoxEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
