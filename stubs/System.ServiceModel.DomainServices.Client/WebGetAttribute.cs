// Stand-in for System.ServiceModel.Web's WebGetAttribute: marks a query operation as an HTTP GET.
namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}
