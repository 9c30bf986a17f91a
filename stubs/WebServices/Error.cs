// Stands in for the route and place finder client library: the error a REST service answered.
namespace WebServices
{
    public class Error
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
