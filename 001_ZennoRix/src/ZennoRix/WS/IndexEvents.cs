/*
 * Completion types for the asynchronous calls of the Index web service: one handler delegate per
 * operation, and event args that yield the call's string result. Every operation's args class
 * derives from StringCompletedEventArgs and adds only a constructor.
 */
using System;
using System.ComponentModel;

namespace ZennoRix.WS
{
    /// <summary>
    /// Each delegate takes the args class of its own operation.
    /// </summary>
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    public delegate void WriteInfoCompletedEventHandler(object sender, WriteInfoCompletedEventArgs e);
    public delegate void WriteQueCompletedEventHandler(object sender, WriteQueCompletedEventArgs e);
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);

    /// <summary>The string that an operation of Index answered.</summary>
    public class StringCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// results holds the operation's return values; the string answer is the first.
        /// </summary>
        internal StringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // On a failed or cancelled call this throws instead of returning, so a handler
                // should check Error or Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class HelloWorldCompletedEventArgs : StringCompletedEventArgs
    {
        internal HelloWorldCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class WriteInfoCompletedEventArgs : StringCompletedEventArgs
    {
        internal WriteInfoCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class WriteQueCompletedEventArgs : StringCompletedEventArgs
    {
        internal WriteQueCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class GetVersionCompletedEventArgs : StringCompletedEventArgs
    {
        internal GetVersionCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }
}
