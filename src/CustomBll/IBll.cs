/*
 * Contract for custom business classes: take a parameter Hashtable, return a response.
 */
using CommonData;

namespace CustomBll
{
    public interface IBll
    {
        JsonResponseData Operation(System.Collections.Hashtable parameters);
    }
}
