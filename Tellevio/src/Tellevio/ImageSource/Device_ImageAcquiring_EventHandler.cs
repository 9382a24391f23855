namespace Tellevio.ImageSource
{
    /// <summary>
    /// Takes no arguments, so subscribers learn only that acquiring started, not which device.
    /// </summary>
    public delegate void Device_ImageAcquiring_EventHandler();

    /// <summary>
    /// liefert das Ergebnis am Ende der Bildbearbeitung(save/edit..)
    /// </summary>
    public delegate void ImageSourceCallback(eImageSourceCallback result, string filename);
}
