/*
 * Serves a picture file as a read-only stream over a WCF contract, resolving the requested name
 * against the process's current directory. Names that resolve outside that directory, or that fail
 * to open, yield null instead of a stream.
 */
using System;
using System.ServiceModel;
using System.IO;

namespace Server
{
    [ServiceContract]
    public interface IPictureServer
    {
        [OperationContract]
        Stream GetPicture(string pictureName);
    }

    class PictureServer : IPictureServer
    {
        Stream IPictureServer.GetPicture(string pictureName)
        {
            try
            {
                // Aquí simplemente leo un fichero, pero podría coger las imagenes
                // de una base de datos o donde se me ocurriera
                string baseDir = Path.GetFullPath(Directory.GetCurrentDirectory());
                // The trailing separator keeps the prefix check strict: without it, a base of
                // "C:\pics" would also accept "C:\pics2\x.png".
                if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseDir += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(Path.Combine(baseDir, pictureName));
                // A name like "..\secret.png" normalises to a path above the base, so it fails
                // this check and returns null.
                if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                return new FileStream(fullPath, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or an invalid name, also returns null.
                return null;
            }
        }
    }
}
