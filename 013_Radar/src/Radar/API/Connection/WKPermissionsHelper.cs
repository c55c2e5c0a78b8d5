namespace Radar.API.Connection
{
    public class WKPermissionsHelper
    {
        public WKPermissionsHelper()
        {
        }
    }
}
