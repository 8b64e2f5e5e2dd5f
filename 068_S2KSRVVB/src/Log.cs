/*
 * Declares a static logging entry point that takes request text, response text and a duration in
 * milliseconds.
 */
using System;

namespace S2KSRV_VB
{
    static class Log
    {
        static internal void saveRequestResponse(string request, string response, Int64 milisecDuration)
        {
        }
    }
}
