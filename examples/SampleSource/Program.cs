using System;
using LTMMLib;

namespace SampleSource
{
    /// <summary>
    /// The README's LTMMLib example as a program: creates a sample source and a sample target, hands
    /// the source's media type to the target and ends the source's stream.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            ltmmSampleSource source = new ltmmSampleSourceClass();
            Console.WriteLine("Created the sample source.");
            ltmmSampleTarget target = new ltmmSampleTargetClass();
            Console.WriteLine("Created the sample target.");

            ltmmMediaType mediaType = source.GetMediaType();
            Console.WriteLine("Source GetMediaType: {0}", Program.Show(mediaType));
            target.SetAcceptedMediaType(mediaType);
            Console.WriteLine("Target SetAcceptedMediaType: done");
            Console.WriteLine("Target GetAcceptedMediaType: {0}", Program.Show(target.GetAcceptedMediaType()));
            source.DeliverEndOfStream(1000);
            Console.WriteLine("Source DeliverEndOfStream(1000): done");
            return 0;
        }

        private static string Show(object value)
        {
            return value == null ? "none" : value.ToString();
        }
    }
}
