/*
 * Shows infection report records for a chosen date range and upload status in a grid, and uploads
 * the rows the user ticks. A query fetches records from the service and resolves each record's
 * career name from a dictionary. It then filters the records by status in memory and writes one
 * grid row per record, keeping the record itself in the row's Tag. Upload reads those Tags back
 * from rows whose check cell holds "T", so it depends on a query having filled the grid first.
 * Each successful upload is marked in the service with status "1", and failures are collected and
 * shown together.
 */
using jalmeBex.Ehr.ValueObject;
using jalmeBex.Pub.Utility;
using SelsaTra.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace jalmeBex.Ehr.InfectionDiseases.Gui
{
	public partial class frmInfectionUpload : jalmeBex.Base.Gui.frmMDI_Child_Base
	{
		/// <summary>
		/// Created once in the constructor and shared by the query and by the upload status update.
		/// </summary>
		private clsDcl_InfectionManage objSvc;

		public frmInfectionUpload()
		{
			InitializeComponent();
			objSvc = new clsDcl_InfectionManage();
		}

		private void dgvInfectionData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The grid uses programmatic edit mode, so the check column (index 0) is toggled here
			// by hand. Header clicks (row -1) are ignored, and a null cell counts as unchecked, so
			// the first click sets "T".
			if (e.RowIndex > -1 && e.ColumnIndex == 0)
			{
				if (dgvInfectionData.Rows[e.RowIndex].Cells["check"].Value?.ToString() == "T")
				{
					dgvInfectionData.Rows[e.RowIndex].Cells["check"].Value = "F";
				}
				else
				{
					dgvInfectionData.Rows[e.RowIndex].Cells["check"].Value = "T";
				}
			}
		}

		private void frmInfectionUpload_Load(object sender, EventArgs e)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("code");
			dt.Columns.Add("name");
			dt.Rows.Add("0", "未上传");
			dt.Rows.Add("1", "已上传");
			// The empty code for "全部" makes btnQuery_Click skip the status filter.
			dt.Rows.Add("", "全部");
			cboUploadStatus.DisplayMember = "name";
			cboUploadStatus.ValueMember = "code";
			cboUploadStatus.DataSource = dt;

			cboUploadStatus.SelectedValue = "0";
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			dgvInfectionData.Rows.Clear();
			// Widens the picked dates to whole days: midnight on the begin date through 23:59:59
			// on the end date.
			string beginTime = dtpBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
			string endTime = dtpEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
			string uploadStatus = cboUploadStatus.SelectedValue;
			clsInfectionRecord_VO[] objVOs;
			objSvc.m_lngGetInfectionRecordByDat(beginTime, endTime, "", "", "", "", null, out objVOs);
			// The grid was already cleared above, so an empty result leaves it empty.
			if (objVOs == null || (objVOs != null && objVOs.Length == 0))
			{
				return;
			}
			foreach (var item in objVOs)
			{
				// The career name is resolved before filtering and overwrites m_strPatientCareer
				// on the record itself.
				item.m_strPatientCareer = InfectionDictCollection.Instance["人群分类", item.m_intPatientCareer_int].Name;
			}
			List<clsInfectionRecord_VO> dataList;
			if (!string.IsNullOrEmpty(uploadStatus))
			{
				dataList = objVOs.Where(p => p.m_strUploadInt == uploadStatus).ToList();
			}
			else
			{
				dataList = objVOs.ToList();
			}
			// Setting RowCount creates all rows at once, and their cells are then filled by index.
			dgvInfectionData.RowCount = dataList.Count;
			for (int i = 0; i < dataList.Count; i++)
			{
				dgvInfectionData.Rows[i].Cells["colReportData"].Value = dataList[i].m_strRecordDate_dat;
				dgvInfectionData.Rows[i].Cells["colName"].Value = dataList[i].m_strPatientName_vchr;
				dgvInfectionData.Rows[i].Cells["colSex"].Value = dataList[i].m_strPatientSex;
				dgvInfectionData.Rows[i].Cells["colAge"].Value = m_strBirthDay2Age(dataList[i].m_dtmBirthday_dat);
				dgvInfectionData.Rows[i].Cells["colZhiYe"].Value = dataList[i].m_strPatientCareer;
				dgvInfectionData.Rows[i].Cells["colAddress"].Value = m_strReturnAddress(dataList[i]);
				dgvInfectionData.Rows[i].Cells["colJiBing"].Value = m_strReturnDeseaseName(dataList[i]);
				dgvInfectionData.Rows[i].Cells["colBingLiFenLei"].Value = m_strReturnDiseaseType(dataList[i].m_intIllType1_int);
				dgvInfectionData.Rows[i].Cells["colFaBingRiQi"].Value = dataList[i].m_dtmIllDate_dat;
				dgvInfectionData.Rows[i].Cells["colZhenDuanRiQi"].Value = dataList[i].m_dtmExamineDate_dat;
				dgvInfectionData.Rows[i].Cells["colDoctor"].Value = dataList[i].m_strReportDoctorName;
				dgvInfectionData.Rows[i].Cells["colUpload"].Value = dataList[i].m_strUploadInt == "1" ? "已上传" : "";
				// The record kept in Tag is what btnUpload_Click sends, not the displayed cell
				// text.
				dgvInfectionData.Rows[i].Tag = dataList[i];
			}
		}

		internal string m_strReturnDeseaseName(clsInfectionRecord_VO p_objRecord)
		{
			string strNode = p_objRecord.m_strInfectioncontent;
			if (!string.IsNullOrEmpty(p_objRecord.m_strInfectionNode))
				strNode = strNode + "-" + p_objRecord.m_strInfectionNode;
			return strNode;
		}

		public string m_strBirthDay2Age(DateTime p_dtbirthDay)
		{
			//得到年龄
			string strYearOld = string.Empty;
			// Age uses 365-day years and 30-day months. For example, 400 days gives 1岁 plus 35/30
			// = 1个月, so "1岁1个月". A birthday today or later returns "", and so does an age under 30
			// days.
			TimeSpan ts = DateTime.Now - p_dtbirthDay;
			int day = ts.Days;
			if (day <= 0)
			{
				return strYearOld;
			}
			else
			{
				int intYear = day / 365;
				int intMonth = (day % 365) / 30;
				int intDay = (day % 365) % 30;
				if (intYear > 0)
					strYearOld = intYear.ToString() + "岁";
				if (intMonth > 0)
					strYearOld = strYearOld + intMonth.ToString() + "个月";
				return strYearOld;
			}
		}

		internal string m_strReturnDiseaseType(int p_intIllType)
		{
			string strType = string.Empty;
			// Only codes 1 to 4 have a label; any other code yields an empty string.
			switch (p_intIllType)
			{
				case 1:
					strType = "疑似";
					break;
				case 2:
					strType = "临床诊断";
					break;
				case 3:
					strType = "实验室确诊";
					break;
				case 4:
					strType = "病源携带者";
					break;
				default:
					strType = "";
					break;
			}
			return strType;
		}

		internal string m_strReturnAddress(clsInfectionRecord_VO p_objRecord)
		{
			// Joins address parts from province down to road with spaces and stops at the first
			// empty part. For example, province "A", empty city and county "C" gives just "A".
			string strAddress = p_objRecord.m_strPatientAddressProvice_vchr;
			if (string.IsNullOrEmpty(strAddress))
				return strAddress;
			if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCity_vchr))
				return strAddress;
			else
				strAddress = strAddress + " " + p_objRecord.m_strPatientAddressCity_vchr;
			if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressCounty_vchr))
				return strAddress;
			else
				strAddress = strAddress + " " + p_objRecord.m_strPatientAddressCounty_vchr;
			if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressTown_vchr))
				return strAddress;
			else
				strAddress = strAddress + " " + p_objRecord.m_strPatientAddressTown_vchr;
			if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressVillage_vchr))
				return strAddress;
			else
				strAddress = strAddress + " " + p_objRecord.m_strPatientAddressVillage_vchr;
			if (string.IsNullOrEmpty(p_objRecord.m_strPatientAddressRoad_vchr))
				return strAddress;
			else
				strAddress = strAddress + " " + p_objRecord.m_strPatientAddressRoad_vchr;
			return strAddress;
		}

		private void chkAll_Click(object sender, EventArgs e)
		{
			// Copies the header checkbox state into every row's check cell.
			bool ischeck = chkAll.Checked;
			for (int i = 0; i < dgvInfectionData.Rows.Count; i++)
			{
				dgvInfectionData.Rows[i].Cells["check"].Value = ischeck ? "T" : "F";
			}
		}

		private void btnUpload_Click(object sender, EventArgs e)
		{
			List<DataGridViewRow> checkedList = dgvInfectionData.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["check"].Value?.ToString() == "T").ToList();
			if (checkedList.Count == 0)
			{
				clsMessageBox.Show("请选择需要上传的记录");
				return;
			}
			List<string> errorList = new List<string>();
			List<clsInfectionRecord_VO> records = checkedList.Select(p => p.Tag as clsInfectionRecord_VO).ToList();
			InfectionUploadProvider uploader = new InfectionUploadProvider();
			WaittingUI.DoWork(o =>
			{
				for (int i = 0; i < records.Count; i++)
				{
					InfectionUploadResponse res = uploader.Execute(InfectionConvert.Convert(records[i]));
					if (!res.success)
					{
						errorList.Add(res.msg);
						continue;
					}
					else
					{
						objSvc.m_lngUploadedStatus(records[i].m_lngSeqId_int.ToString(), "1");
					}
				}
			}, (Form)null);
			// A single failure shows only the failure list, even though the other records were
			// already marked uploaded. The grid is not re-queried, so its upload column shows the
			// old status.
			if (errorList.Count > 0)
			{
				clsMessageBox.Show("上传失败，信息如下:" + Environment.NewLine + string.Join(Environment.NewLine, errorList));
				return;
			}
			else
			{
				clsMessageBox.Show("上传成功");
			}
		}
	}
}
