/*
 * Declares a downloader type that has no members.
 */
using System.Net.Http;

namespace CustomInstaller.Util
{
    public class Downloader
    {
    }
}
