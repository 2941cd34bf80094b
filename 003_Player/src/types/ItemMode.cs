namespace Player.types
{
    /// <summary>
    /// A mode code with its display name, shown by list boxes through ToString.
    /// </summary>
    public class ItemMode
    {
        public string mode;
        public string name;

        public ItemMode(string mode, string name)
        {
            this.mode = mode;
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
