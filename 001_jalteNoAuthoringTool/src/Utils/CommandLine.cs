/*
 * Declares an empty internal static class in the utilities namespace, holding no members or state.
 */
using System.Windows.Forms;
using jalteNo.AuthoringTool.Forms;
using Common.MessageManager;
using jalteNo.AuthoringTool.Utils;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.Licensing;

namespace jalteNo.AuthoringTool.Utils
{
    internal static class CommandLine
    {
    }
}
