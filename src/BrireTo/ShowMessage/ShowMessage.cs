/*
 * Client for a remote message service reached by HTTP GET. The constructor builds a base URL from
 * the MULTILANGGEN_SERVICES environment variable, or a fallback host, plus the token. GetList and
 * GetContetn each append an rd action and an id, then fetch through GetWebContent. Fetch and parse
 * failures are swallowed, so callers get an empty list or an empty string rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.VisualBasic.CompilerServices;
namespace BrireTo.ShowMessage
{
	public class ShowMessage : IShowMessage10
	{
		private string ApplicationToke;
		private string VBasisUrl;
		public ShowMessage(string ApplicationToke)
		{
			this.ApplicationToke = "";
			VBasisUrl = "";
			this.ApplicationToke = ApplicationToke;
			// TrimEnd removes any trailing slash so the appended path joins with exactly one
			// slash.
			VBasisUrl = (Environment.GetEnvironmentVariable("MULTILANGGEN_SERVICES") ?? "http://base.service.example").TrimEnd('/') + "/mesage/Message.aspx?Token=" + ApplicationToke;
		}
		public List<MessageContent> GetList(int ListId = -1)
		{
			List<MessageContent> VMessageList = new List<MessageContent>();
			string url = checked(VBasisUrl + "&rd=get_list&List=" + ListId.ToString());
			string webContent = GetWebContent(url);
			if (string.IsNullOrWhiteSpace(webContent))
			{
				return VMessageList;
			}
			else
			{
				// Records end in carriage returns; a '\n' from CRLF endings stays at the start of
				// the next piece and is stripped below.
				string[] VLines = webContent.Split('\r');
				checked
				{
					for (int i = 0; i < VLines.Length; i++)
					{
						string VLine = VLines[i];
						if (string.IsNullOrWhiteSpace(VLine))
						{
							continue;
						}
						VLine = VLine.Replace("\n", "").Replace("\r", "").Trim();
						// Each record holds fields separated by "[:com:]"; the first three go to
						// MessageContent in order, the third converted with Conversions.ToDate.
						string[] VFields = VLine.Replace("\n", "").Split(new string[1]
						{
							"[:com:]"
						}, StringSplitOptions.RemoveEmptyEntries);
						if (VFields.Count() <= 0)
						{
							continue;
						}
						try
						{
							// A record with fewer than three fields or an unparsable third field
							// throws here, and the catch skips only that record.
							VMessageList.Add(new MessageContent(VFields[0], VFields[1], Conversions.ToDate(VFields[2])));
						}
						catch (Exception projectError)
						{
							ProjectData.SetProjectError(projectError);
							ProjectData.ClearProjectError();
						}
					}
				}
			}
			return VMessageList;
		}
		public string GetContetn(int ContentId)
		{
			string result;
			try
			{
				// Returns the raw response body, which is empty when GetWebContent fails.
				string url = checked(VBasisUrl + "&rd=get_contetn&ContetnID=" + ContentId.ToString());
				result = GetWebContent(url);
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}
		private string GetWebContent(string Url)
		{
			string result;
			try
			{
				using (WebClient webClient = new WebClient())
				{
					webClient.Encoding = System.Text.Encoding.UTF8;
					// Any network or HTTP error is turned into an empty string, so a failed
					// request looks the same as an empty reply.
					result = webClient.DownloadString(Url);
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
