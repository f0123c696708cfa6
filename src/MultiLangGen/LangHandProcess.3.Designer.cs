using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MultiLangGen.QT;
using MultiLangGen.QT.DevExpress_;

namespace MultiLangGen
{
    public partial class LangHandProcess : DevExpress.XtraEditors.XtraForm
    {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void StartHnadler()
		{
			try
			{
				VIsClose = false;
				TablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
				Show();
				LabelComponent1.Text = "校验资源...";
				ArcScaleRangeBarComponent1.Value = 0f;
				ArcScaleRangeBarComponent1.AnchorValue = 0f;
                Module1.MLang_Baidu = 0;
                Module1.MLang_ay = 0;
                Module1.MLang_tn = 0;
				WidgetView1.Documents.Clear();
				WidgetView2.Documents.Clear();
				WidgetView3.Documents.Clear();
				WidgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView2.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView3.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
				WidgetView1.Columns.Clear();
				WidgetView2.Columns.Clear();
				WidgetView3.Columns.Clear();
				WidgetView1.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView2.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView3.Columns.AddColumn(1.0d, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star);
				WidgetView1.Rows.Clear();
				WidgetView2.Rows.Clear();
				WidgetView3.Rows.Clear();
				WidgetView1.DocumentProperties.ShowBorders = true;
				WidgetView2.DocumentProperties.ShowBorders = false;
				WidgetView3.DocumentProperties.ShowBorders = false;
				WidgetView1.DocumentSpacing = 3;
				WidgetView2.DocumentSpacing = 3;
				WidgetView3.DocumentSpacing = 3;
				ChartControl1.DataSource = VCharPieTable;
				ChartControl1.Series[0].ArgumentDataMember = "文件名";
				ChartControl1.Series[0].ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
				ChartControl1.Series[0].ValueDataMembers.AddRange(new string[] { "条数" });
				GridControl1.DataSource = AddOptionInfo;
				GridControl2.DataSource = AddProcessInfo;
				GridControl3.DataSource = AddErrorInfo;
				GridView1.Columns[0].Caption = "工作内容";
				GridView2.Columns[0].Caption = "处理情况";
				GridView3.Columns[0].Caption = "错误描述";
				GridView1.Columns[0].FieldName = "描述";
				GridView2.Columns[0].FieldName = "描述";
				GridView3.Columns[0].FieldName = "描述";
				AddInfo(1, "读取语言工程配置...");
				AddInfo(1, "加载替换词资源...");
				BasisData.VSynUseSoucresTypeInfoList_();
				AddInfo(1, "加载特定别名资源...");
				VCustomTh = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
				XPCollection Dats = new XPCollection(new Session(), typeof(DataLang));
				foreach (DataLang item in Dats)
				{
					if (!VCustomTh.ContainsKey(item.LangName))
					{
						VCustomTh.Add(item.LangName, new System.Collections.Generic.Dictionary<string, string>());
						foreach (DataLangContent item1 in item.DataLangContent)
						{
							if (VCustomTh[item.LangName].ContainsKey(item1.SourcesContent))
							{
							}
							else
							{
								VCustomTh[item.LangName].Add(item1.SourcesContent, item1.CustomContent);
							}
						}
					}
				}
				AddInfo(1, "初始化文档浏览器...");
				VDocManager = new DocumentManager_WidgetView_Sort(XtraScrollableControl1, false);
				VDocManager_Custom = new DocumentManager_WidgetView_SortCustom(XtraScrollableControl2, true);
				VErrorInfo = "";
				VLine = new System.Collections.Generic.Dictionary<string, int>();
				VHandlerDoc = new System.Collections.Generic.Dictionary<string, ThInfo>();
				vThCountCurrent = 0;
				vThCount = 0;
				string[] VFilPatList = new string[] { "简体中文", "英语", "泰语", "孟加拉语", "艾尔巴尼亚语", "波兰语", "御荷兰语", "波斯尼亚语", "冰岛", "波兰", "缅甸语", "保加利亚", "贝叶里亚语", "葡萄牙", "捷克", "丹麦", "德语", "俄罗斯", "芬兰", "菲律宾", "法国", "斯费里亚", "菲洲斯拉伏亚", "哈萨克", "格鲁吉亚", "希腊", "海地", "荷兰", "克罗得亚", "匈牙利", "咯那达", "捷克", "柬埔寨", "老挝", "立陶宛", "罗马尼亚", "卢森堡", "法鲁语", "黎巴嫩", "林吉亚", "玛其顿", "马来语", "马来亚拉姆", "尼泊尔语", "挪威", "日本", "僧伽罗", "法语", "塔吉克语", "乌兹别克语", "乌克兰", "西班牙", "瑞士", "希腊", "瑞典", "泰卢固", "土耳其", "泰国", "塔桑里亚", "塔塔尔", "土库曼", "突尼斯", "立克区", "乌尔都", "越南", "威尔士", "希克利", "简体中文2", "盖尔语", "苏格兰盖尔", "土耳其", "塞尔维亚", "捷克", "西班牙", "索马里", "印尼语", "左加地亚", "意驼利", "匈牙利", "印度", "爱沙尼亚", "冰岛", "Eesti", "法语", "德语", "格鲁吉亚", "哈萨克", "拉脱维亚", "爱尔兰", "荷兰", "斯洛伐尼亚", "彼路西" };
				string[] VFilPatList2 = Module1.MAppConfigSet.LangGenLang.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> VFilPatInfoList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();
				foreach (string item in System.IO.Directory.GetDirectories(Module1.MAppConfigSet.LangProjectDir + "\\ress\\values"))
				{
					string hf = System.IO.Path.GetFileNameWithoutExtension(item);
					if (!VFilPatList.Contains(hf.ToLower()) || !VFilPatList2.Contains(hf.ToLower()))
					{
						AddErrorInfo.Add(new VOptionInfoInfo_(hf.ToLower() + "未在工具内置语言列表中，所以不作处理。"));
					}
					else
					{
						System.Collections.Generic.List<string> FilPatInfoList = new System.Collections.Generic.List<string>();
						foreach (string item2 in System.IO.Directory.GetFiles(item, "*.xml", System.IO.SearchOption.AllDirectories))
						{
							FilPatInfoList.Add(item2);
						}
						VFilPatInfoList.Add(hf, FilPatInfoList);
						vFileCount = checked(vFileCount + FilPatInfoList.Count);
					}
				}
				Application.DoEvents();
				AddInfo(1, "开始处理文档...");
				Application.DoEvents();
                int VProcess = 3;
				AddProcessDoc(ref VProcess, "", 0);
				AddInfo(1, "文档处理启动完毕，等待资源处理...");
				Application.DoEvents();
				Timer2.Enabled = true;
				AddInfo(2, "处理中...");
				Timer_Float.Enabled = true;
				VThIsReadComplate = false;
				int i = 0;
				foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<string>> item in VFilPatInfoList)
				{
					i = checked(i + 1);
					int c = 0;
					foreach (string item1 in item.Value)
					{
						if (VIsClose)
						{
							return;
						}
						c = checked(c + 1);
						var thNodeList = new System.Collections.Generic.List<XmlNode>();
						var _ThInfo = new ThInfo();
						_ThInfo.XmlDoc = new XmlDocument();
						_ThInfo.XmlDoc.LoadXml(System.IO.File.ReadAllText(item1, Encoding.UTF8));
						thNodeList = BasisData.GetXmlList(ref _ThInfo.XmlDoc);
						_ThInfo.Count = thNodeList.Count;
						VHandlerDoc.Add(item1, _ThInfo);
						vThCount = checked(vThCount + thNodeList.Count);
						System.Collections.Generic.List<ThInfoTh> _ThInfoThLis = new System.Collections.Generic.List<ThInfoTh>();
						foreach (XmlNode item2 in thNodeList)
						{
							if (VIsClose)
							{
								return;
							}
							var _ThInfoTh = new ThInfoTh();
							_ThInfoTh.FilePath = item1;
							_ThInfoTh.XmlNode = item2;
						_ThInfoTh.XmlNodeInnerText = HttpUtility.HtmlDecode(item2.Attributes["name"].Value);
						_ThInfoTh.VSourcesLang = Module1.MAppConfigSet.LangSourcesLang;
						_ThInfoTh.VTagLang = item.Key;
						VHandlerList.Add(_ThInfoTh);
						_ThInfoThLis.Add(_ThInfoTh);
						}
						Application.DoEvents();
						AddInfo(1, "文件【" + item1.Replace(Module1.MAppConfigSet.LangProjectDir, "") + "】处理完成，正在处理资源...");
						Application.DoEvents();
						if (thNodeList.Count > 0)
						{
							VCharPieTable.Rows.Add(new object[] { item1, System.IO.Path.GetFileNameWithoutExtension(item1), 0 });
							Application.DoEvents();
							VProcess = 1;
							AddProcessDoc(ref VProcess, item1, thNodeList.Count);
							Application.DoEvents();
							VProcess = 2;
							AddProcessDoc(ref VProcess, item1, thNodeList.Count);
							Application.DoEvents();
							foreach (ThInfoTh item2 in _ThInfoThLis)
							{
								if (VIsClose)
								{
									return;
								}
								ThreadPool.QueueUserWorkItem(new WaitCallback(HandlerThInfoTh), item2);
								Application.DoEvents();
							}
						}
						else if (thNodeList.Count <= 0)
						{
							vFileCountCurrent = checked(vFileCountCurrent + 1);
						}
						Application.DoEvents();
					}
					Application.DoEvents();
				}
				VThIsReadComplate = true;
				if (vThCount == 0)
				{
					AddInfo(1, "没有文件可生成资源！");
					AddInfo(2, "没有文件可生成资源！");
				}
				else
				{
					int MinWorkerThread = 0;
					int CurWorkerThread = 0;
					int MaxWorkerThread = 0;
					ThreadPool.GetAvailableThreads(out MinWorkerThread, out CurWorkerThread);
					ThreadPool.GetMaxThreads(out MaxWorkerThread, out CurWorkerThread);
					if (CurWorkerThread == MaxWorkerThread && (vThCount == vThCountCurrent && VThIsResoucesBind == false))
					{
						VThIsResoucesBind = true;
						Timer2.Enabled = false;
						AddInfo(1, "资源文档处理完成...");
						AddInfo(1, "开始处理资源文件...");
						StartGenResources();
					}
				}
			}
			catch (Exception ex)
			{
				Module1.Mlog.WriteLog("Proc程序发生错误！", ref ex);
			}
		}
	}
}
