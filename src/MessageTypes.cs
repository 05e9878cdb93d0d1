namespace RALLEFEN
{
    /// <summary>
    /// Message types of the headers: SH|AR|SRR|HR|SC, ERR, and AES.
    /// </summary>
    public enum MessageTypes
    {
        SH,
        AR,
        SRR,
        HR,
        SC,
        ERR,
        AES
    }
}
