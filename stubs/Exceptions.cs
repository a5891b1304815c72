// Stand-in for DotNetNuke's exception log, which no registry here serves: the exception goes to
// the server's error output.
using System;

namespace DotNetNuke.Services.Exceptions
{
    public static class Exceptions
    {
        public static void LogException(Exception ex)
        {
            Console.Error.WriteLine(ex);
        }
    }
}
