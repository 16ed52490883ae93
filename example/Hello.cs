// The caller's part: an example custom business DLL, built into src/Web/bin/CustomBll.dll.
using CommonData;
using CustomBll;

public class Hello : IBll
{
    public JsonResponseData Operation(System.Collections.Hashtable parameters)
    {
        JsonResponseData rd = new JsonResponseData();
        // Code 1 signals success; failures are written with Code 0.
        rd.Code = 1;
        // A missing "name" key gives null, which concatenates as empty text.
        rd.Message = "Hello, " + parameters["name"];
        return rd;
    }
}
