/*
 * Pairs display text with any value; ToString returns Text, so controls that list items by
 * ToString show the text while Value rides along.
 */
namespace Common
{
    /// <summary>
    /// 列表框的项目：显示文本和对应的值。
    /// </summary>
    public class ItemObject
    {
        public ItemObject(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
