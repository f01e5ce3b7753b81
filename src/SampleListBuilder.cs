/*
 * A list of sample builders tied to an open stream. Disposing it passes the stream and its own
 * contents to the callback it was given, then closes the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Brimeto.Ag.FarmModel
{
    public class SampleListBuilder : List<SampleBuilder>, IDisposable
    {
        private readonly Stream stream;
        private readonly Action<Stream, IList<SampleBuilder>> disposeAction;

        public SampleListBuilder(Stream stream, Action<Stream, IList<SampleBuilder>> disposeAction)
        {
            this.stream = stream;
            this.disposeAction = disposeAction;
        }

        public void Dispose()
        {
            // The callback runs before the stream is disposed because it writes through that
            // stream.
            disposeAction(stream, this);
            stream.Dispose();
        }
    }
}
