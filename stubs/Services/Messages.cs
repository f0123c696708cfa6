// Stand-in for the message service (BrireTo.ShowMessage): answers rd=get_list and rd=get_contetn from the
// message files given on the command line. Each file is one message: line 1 title, line 2 date, the rest content.
// Message ids are the files' positions (0, 1, ...) on the command line. No files: an empty list.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Services
{
    public static class Messages
    {
        public static void Register()
        {
            Server.Routes["/mesage/Message.aspx"] = Answer;
        }

        private static string Answer(HttpListenerContext Context)
        {
            var VQuery = Server.Query(Context);
            List<string[]> VMessages = Server.Files.Select(VFile => File.ReadAllLines(VFile, Encoding.UTF8)).ToList();
            switch (VQuery["rd"])
            {
                case "get_list":
                    // one line a message: title[:com:]content[:com:]date (the list line holds no line breaks)
                    return string.Join("\r\n", VMessages.Select(VLines => Line(VLines, 0) + "[:com:]" + string.Join(" ", VLines.Skip(2)).Trim() + "[:com:]" + Line(VLines, 1)));
                case "get_contetn":
                    int.TryParse(VQuery["ContetnID"], out int VId);
                    return VId >= 0 && VId < VMessages.Count ? string.Join("\r\n", VMessages[VId].Skip(2)) : "";
                default:
                    Context.Response.StatusCode = 400;
                    return "";
            }
        }

        private static string Line(string[] VLines, int VIndex)
        {
            return VIndex < VLines.Length ? VLines[VIndex].Trim() : "";
        }
    }
}
