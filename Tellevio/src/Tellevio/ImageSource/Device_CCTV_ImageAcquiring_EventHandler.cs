namespace Tellevio.ImageSource
{
    /// <summary>
    /// liefert das Ergebnis am Ende der Bildbearbeitung(save/edit..)
    /// </summary>
    internal delegate void CCTV_ImageCallback(eImageSourceCallback result, string filename);
}
