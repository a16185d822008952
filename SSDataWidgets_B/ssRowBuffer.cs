namespace SSDataWidgets_B
{
    /// <summary>
    /// Row buffer of the unbound data events; only passed through to the handlers.
    /// </summary>
    public interface ssRowBuffer
    {
    }
}
