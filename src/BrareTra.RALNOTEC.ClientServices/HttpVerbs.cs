namespace BrareTra.RALNOTEC.ClientServices
{
    /// <summary>
    /// The HTTP verbs of the web API requests
    /// </summary>
    public enum HttpVerbs
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}
