namespace jalmeBex.Base.Gui
{
    /// <summary>
    /// 界面控制层基类
    /// </summary>
    public class clsController_Base
    {
        /// <summary>
        /// 方法:根据传入的MDI子窗体实例设置用户界面的外观属性. Called from the form's
        /// CreateController, i.e. before InitializeComponent, so it touches no control.
        /// </summary>
        public virtual void Set_GUI_Apperance(frmMDI_Child_Base frmMDI_Child_Base_in)
        {
        }
    }
}
