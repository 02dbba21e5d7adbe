/*
 * Edits a roaming record: whether active site search is on, and the search time. The record passed
 * to the constructor is shown on Load, after the caption texts are applied. When the control is
 * validated, the values are written back into that record and sent through the parent
 * ConfigEditorForm's document. Clicking an empty part of the table moves focus to the table.
 */
using System;
using BFDX.IO;
using System.Data;
using System.Windows.Forms;
using AppConfig.Model;


 public sealed partial class RoamSettingsPanel : UserControl
{
    /// <summary>
    /// 漫游
    /// </summary>
    ROAM_INFO_T Rom = new ROAM_INFO_T();
      public RoamSettingsPanel(ROAM_INFO_T  Opia)
    {
        Rom = Opia;
        InitializeComponent();
    }


      private void RomControl_Load(object sender, EventArgs e)
      {


          ApplyLabelTexts();
          LoadRoamInfo(Rom);
      }
      /// <summary>
      /// 加载语言文本
      /// </summary>
    public void ApplyLabelTexts()
    {
        
        m_ckbSearchSite.Text=RadioDataHelper.ButtonLabels["95"];//主动搜索
        m_lblSearchSitetime.Text=RadioDataHelper.ButtonLabels["96"];//搜索时间

       this.m_labelRoam.Text=RadioDataHelper.ButtonLabels["97"];//漫游设置

    }

    /// <summary>
    /// 为界面组件赋值
    /// </summary>
    /// <param name="ucSite"></param>
    public void LoadRoamInfo(ROAM_INFO_T ucSite)
    {

        // Only the value 1 counts as checked; any other value clears the box.
        m_ckbSearchSite.Checked = (ucSite.ucActSiteSearch == 1 ? true : false);
        // A byte never exceeds the 255 maximum set on this box in the designer.
        this.m_nupdSearchsiteTime.Value = (decimal)ucSite.ucSiteSearchTime;           
     

        
    }


    /// <summary>
    /// 保存设置
    /// </summary>
    void Save()
    {

        Rom.ucActSiteSearch = (byte)(this.m_ckbSearchSite.Checked == true ? 1: 0);          
        // The 255 maximum keeps this cast within byte range.
        Rom.ucSiteSearchTime = (byte)this.m_nupdSearchsiteTime.Value;

        ((ConfigEditorForm)(this.ParentForm)).Document.SendRoamInfo(Rom);
    }

    /// <summary>
    /// Validated runs after focus leaves the control, so each time the user leaves it the settings
    /// are saved and sent.
    /// </summary>
    private void RomControl_Validated(object sender, EventArgs e)
    {
        Save();
    }

    private void tableLayout_Click(object sender, EventArgs e)
    {
        TableLayoutPanel tlp = null;
        // Any other sender type is ignored.
        if (sender is TableLayoutPanel)
        {
            tlp = (TableLayoutPanel)sender;
        }
        if (tlp != null)
        {
            tlp.Select();
        }
    }
 
}
