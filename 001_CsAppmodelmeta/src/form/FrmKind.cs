namespace CsApp.form
{
    /// <summary>
    /// The forms that have a style of their own; the value is the TFrmStyle id.
    /// </summary>
    public enum FrmKind
    {
        Player = 1
    }
}
