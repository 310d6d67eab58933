// Plain stand-in for the Internet Explorer DOM (mshtml), which no registry serves: only the
// members that TrackingWebForm calls. Mono's WebBrowser has no engine here, so nothing
// implements them and no page is ever scripted.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLWindow2 parentWindow { get; }
    }

    public interface IHTMLWindow2
    {
        object execScript(string code, string language);
    }
}
