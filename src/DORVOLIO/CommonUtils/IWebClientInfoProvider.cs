/*
 * Exposes read-only strings describing a web client: its browser, IP address and computer name.
 */
namespace DORVOLIO.CommonUtils
{
    public interface IWebClientInfoProvider
    {
        string BrowserInfo { get; }
        string ClientIpAddress { get; }
        string ComputerName { get; }
    }
}
