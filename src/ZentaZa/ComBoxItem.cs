namespace ZentaZa
{
    /// <summary>
    /// A combo box entry: the shown text and the value behind it.
    /// </summary>
    public class ComBoxItem
    {
        public object Value { get; set; }
        public string Text { get; set; }

        public ComBoxItem()
        {
        }

        public ComBoxItem(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
