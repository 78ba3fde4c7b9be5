/*
 * Starts the Server program with a fresh temporary folder as its working directory, puts a random
 * picture there and fetches it through the streamed PictureServer contract to check that it
 * arrives byte for byte. It then asks for a file lying beside that folder through a relative path
 * and expects the call to fail. The finally block removes both the folder and that file.
 */
using System;
using System.IO;
using System.ServiceModel;
using Server;
using Xunit;

namespace Tests
{
    public class ServerTests
    {
        [Fact]
        public void GetPictureStreamsAFileOfTheWorkingFolderAndNothingOutsideIt()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The folder path plus .jpg names a file in the parent folder, so "../" plus its file
            // name, taken from inside the folder, points at it.
            string outside = folder + ".jpg";
            Directory.CreateDirectory(folder);
            var picture = new byte[200000];
            new Random(7).NextBytes(picture);
            File.WriteAllBytes(Path.Combine(folder, "sunset.jpg"), picture);
            // The 200000-byte picture needs streamed transfer and a receive limit above the
            // default of 65536 bytes; 1 << 20 allows 1048576.
            var binding = new BasicHttpBinding { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = 1 << 20 };
            var factory = new ChannelFactory<IPictureServer>(binding, "http://localhost:8207/PictureServer");
            try
            {
                using (var server = new Started("Server", readKey: true, workingDirectory: folder))
                {
                    server.WaitFor("The service is available");
                    var received = new MemoryStream();
                    using (Stream stream = factory.CreateChannel().GetPicture("sunset.jpg"))
                        stream.CopyTo(received);
                    Assert.Equal(picture, received.ToArray());

                    File.WriteAllText(outside, "not served");
                    // The service answers null, which Mono sends as a reply without a body: the call throws.
                    Assert.ThrowsAny<Exception>(() => factory.CreateChannel().GetPicture("../" + Path.GetFileName(outside)));
                }
            }
            finally
            {
                File.Delete(outside);
                Directory.Delete(folder, true);
            }
        }
    }
}
