/*
 * Declares an image loader type that has no members.
 */
using System.Net.Http;

namespace CustomInstaller.Util
{
    public class ImageLoader
    {
    }
}
