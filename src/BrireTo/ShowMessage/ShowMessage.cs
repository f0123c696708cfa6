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
			string vBasisUrl = (Environment.GetEnvironmentVariable("MULTILANGGEN_SERVICES") ?? "http://base.service.example").TrimEnd('/') + "/mesage/Message.aspx?Token=" + ApplicationToke;
            if ((object)vBasisUrl == null)
			{
                vBasisUrl = "";
			}
			VBasisUrl = vBasisUrl;
		}
		public List<MessageContent> GetList(int ListId = -1)
		{
			List<MessageContent> result;
			List<MessageContent> list = new List<MessageContent>();
			string url = checked(VBasisUrl + "&rd=get_list&List=" + ListId.ToString());
			string webContent = GetWebContent(url);
			if (string.IsNullOrWhiteSpace(webContent))
			{
				result = list;
			}
			else
			{
				string[] array = webContent.Split('\r');
				int num = array.Length - 1;
				checked
				{
					for (int i = 0; i <= num; i++)
					{
						string text = array[i];
						if (string.IsNullOrWhiteSpace(text))
						{
							continue;
						}
						text = text.Replace("\n", "").Replace("\r", "").Trim();
						string[] array2 = text.Replace("\n", "").Split(new string[1]
						{
							"[:com:]"
						}, StringSplitOptions.RemoveEmptyEntries);
						if (Enumerable.Count(array2) <= 0)
						{
							continue;
						}
						try
						{
							list.Add(new MessageContent(array2[0], array2[1], Conversions.ToDate(array2[2])));
						}
						catch (Exception projectError)
						{
							ProjectData.SetProjectError(projectError);
							Exception ex = projectError;
							ProjectData.ClearProjectError();
						}
					}
					result = list;
				}
			}
			return result;
		}
		public string GetContetn(int ContentId)
		{
			string result;
			try
			{
				string url = checked(VBasisUrl + "&rd=get_contetn&ContetnID=" + ContentId.ToString());
				string webContent = GetWebContent(url);
				result = webContent;
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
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
					result = webClient.DownloadString(Url);
				}
			}
			catch (Exception projectError)
			{
				ProjectData.SetProjectError(projectError);
				Exception ex = projectError;
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
