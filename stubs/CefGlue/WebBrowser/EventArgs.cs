// Stand-in for the CefGlue browser control (Chromium Embedded Framework): the arguments of its
// navigation events. The stand-in's events carry no data.
using System;

namespace CefGlue.WebBrowser
{
    public class CefNavigatingEventArgs : EventArgs
    {
    }

    public class CefNavigatedEventArgs : EventArgs
    {
    }

    public class CefDocumentCompletedEventArgs : EventArgs
    {
    }
}
