/*
 * Pairs a displayed Text with a Value for list controls.
 */
namespace QuabeTec.Classes
{
    /// Položka comboboxu: zobrazený text a hodnota (např. IDciselnikItem)
    public class SelectVT<T, V>
    {
        public T Text { get; set; }
        public V Value { get; set; }

        public SelectVT(T text, V value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            // List controls show this text; a null Text shows as an empty string.
            return Text?.ToString() ?? string.Empty;
        }
    }
}
