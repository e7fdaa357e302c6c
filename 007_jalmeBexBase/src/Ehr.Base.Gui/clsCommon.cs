using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace jalmeBex.Ehr.Base.Gui
{
    /// <summary>
    /// 公用方法 (PrintDialog and m_mthDrawPrintBitmap are in clsCommon.Print.cs)
    /// </summary>
    public partial class clsCommon
    {
        #region 反射创建对象
        /// <summary>
        /// 用反射创建对象: loads the assembly (a file in the program folder, ".dll" may be left out,
        /// or an assembly already loaded) and creates the type with the given constructor arguments.
        /// Returns null when the assembly or the type is not there.
        /// </summary>
        public object m_mthCreateObjectWithReflection(string p_strDllName, string p_strFullTypeName, object[] p_objArgs)
        {
            if (string.IsNullOrEmpty(p_strFullTypeName)) return null;
            string strTypeName = p_strFullTypeName.Trim();
            Type objType = null;
            foreach (Assembly objAsm in AppDomain.CurrentDomain.GetAssemblies())
            {
                objType = objAsm.GetType(strTypeName, false);
                if (objType != null) break;
            }
            if (objType == null && !string.IsNullOrEmpty(p_strDllName))
            {
                string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_strDllName.Trim());
                if (!File.Exists(strFile) && File.Exists(strFile + ".dll")) strFile += ".dll";
                if (!File.Exists(strFile)) return null;
                objType = Assembly.LoadFrom(strFile).GetType(strTypeName, false);
            }
            if (objType == null) return null;
            return Activator.CreateInstance(objType, p_objArgs);
        }
        #endregion

        #region 回车跳转
        /// <summary>
        /// 回车跳转: p_keyJump in one of the controls moves the focus to the next enabled one of the
        /// array; from the last one it wraps to the first when p_blnLoop, else it goes on in tab order.
        /// </summary>
        public void m_mthJumpControl(Control p_ctlOwner, Control[] p_ctlArr, Keys p_keyJump, bool p_blnLoop)
        {
            if (p_ctlArr == null) return;
            for (int i = 0; i < p_ctlArr.Length; i++)
            {
                if (p_ctlArr[i] == null) continue;
                int intIndex = i;
                p_ctlArr[i].KeyDown += delegate (object sender, KeyEventArgs e)
                {
                    if (e.KeyCode != p_keyJump) return;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Only when nobody (e.g. ProcessCmdKey) has moved the focus already.
                    if (!p_ctlArr[intIndex].Focused) return;
                    for (int j = intIndex + 1; j < p_ctlArr.Length + (p_blnLoop ? intIndex + 1 : 0); j++)
                    {
                        Control ctlNext = p_ctlArr[j % p_ctlArr.Length];
                        if (ctlNext != null && ctlNext.Enabled && ctlNext.Visible && ctlNext.CanFocus)
                        {
                            ctlNext.Focus();
                            return;
                        }
                    }
                    if (p_ctlOwner != null) p_ctlOwner.SelectNextControl(p_ctlArr[intIndex], true, true, true, true);
                };
            }
        }

        /// <summary>
        /// 把指定按键当作Tab: moves the focus on in tab order and returns true, except on buttons,
        /// grids and multi-line text boxes, where the key keeps its own meaning.
        /// </summary>
        public static bool m_mthProcessCmdKey(Control p_ctlActive, Keys p_keyData, Keys[] p_keysAsTab)
        {
            if (p_ctlActive == null || p_keysAsTab == null || Array.IndexOf(p_keysAsTab, p_keyData) < 0) return false;
            if (p_ctlActive is ButtonBase || p_ctlActive is DataGridView || p_ctlActive.Parent is DataGridView
                || (p_ctlActive is TextBoxBase && ((TextBoxBase)p_ctlActive).Multiline)) return false;
            Control ctlTop = p_ctlActive.TopLevelControl ?? p_ctlActive.Parent;
            if (ctlTop == null) return false;
            return ctlTop.SelectNextControl(p_ctlActive, true, true, true, true);
        }
        #endregion

        #region 转换
        private static readonly string[] s_strDateFormats = new string[]
        {
            "yyyy年M月d日", "yyyy年M月d日H时m分", "yyyy年M月d日H:m", "yyyy年M月d日H:m:s",
            "yyyy-M-d", "yyyy-M-dH:m", "yyyy-M-dH:m:s", "yyyy/M/d", "yyyy/M/dH:m", "yyyy/M/dH:m:s", "yyyyMMdd"
        };

        /// <summary>
        /// 转换为日期: a DateTime, or a text such as the masked picker's "2024年 1月 5日". Null, DBNull
        /// or text that is no date leaves p_dtmResult unchanged.
        /// </summary>
        public static void m_mthConvert(object p_objValue, ref DateTime p_dtmResult)
        {
            if (p_objValue == null || p_objValue is DBNull) return;
            if (p_objValue is DateTime)
            {
                p_dtmResult = (DateTime)p_objValue;
                return;
            }
            string strValue = p_objValue.ToString().Trim();
            DateTime dtmValue;
            if (DateTime.TryParseExact(strValue.Replace(" ", ""), s_strDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtmValue)
                || DateTime.TryParse(strValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out dtmValue)
                || DateTime.TryParse(strValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtmValue))
            {
                p_dtmResult = dtmValue;
            }
        }

        /// <summary>
        /// 转换为整数. Null, DBNull or a value that is no integer leaves p_intResult unchanged.
        /// </summary>
        public static void m_mthConvert(object p_objValue, ref int p_intResult)
        {
            if (p_objValue == null || p_objValue is DBNull) return;
            if (p_objValue is int)
            {
                p_intResult = (int)p_objValue;
                return;
            }
            int intValue;
            if (p_objValue is string)
            {
                if (int.TryParse(((string)p_objValue).Trim(), out intValue)) p_intResult = intValue;
                return;
            }
            try
            {
                p_intResult = Convert.ToInt32(p_objValue, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 出生日期转年龄: 365-day years and 30-day months, left-over days dropped; "1岁1个月" for
        /// 400 days, "" under 30 days or for a birthday today or later.
        /// </summary>
        public static string m_strBirthDay2Age(DateTime p_dtmBirthday)
        {
            string strAge = string.Empty;
            int intDays = (DateTime.Now - p_dtmBirthday).Days;
            if (intDays <= 0) return strAge;
            int intYear = intDays / 365;
            int intMonth = (intDays % 365) / 30;
            if (intYear > 0) strAge = intYear.ToString() + "岁";
            if (intMonth > 0) strAge += intMonth.ToString() + "个月";
            return strAge;
        }
        #endregion
    }
}
