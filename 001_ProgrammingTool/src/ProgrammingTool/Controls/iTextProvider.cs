/*
 * Declares the contracts for data-bound controls. MtDataControl moves a control's value between
 * the control and a DataSet, validates it, refreshes its tooltip and applies custom layout from an
 * XML node. ValueType lists the kinds of input a field can take, and
 * MtControlVisibleDependOnVersion reports the versions in which a control is shown.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Management;
using System.Xml.XPath;
using System.Resources;
using System.Drawing.Printing;
using VersionPlugIn;


namespace ProgrammingTool.Controls
{
    internal interface MtDataControl
    {
        void readData(DataSet SourceData);
        void writeData(DataSet SourceData);
        MtValidation validate();
        void updateToolTip();
        void loadCustomGui(XmlNode xn);
    }

    /// <summary>
    /// Passed is zero and each failure value is a distinct bit, so several failures can be combined
    /// with bitwise OR and tested separately.
    /// </summary>
    public enum MtValidation
    { 
        Passed = 0,
        Failed_Text = 1,
        Failed_Password = 2,
        Failed_ID_Lock = 4,
        Failed_CustomOper = 8
    }

    public enum ValueType
    {
        Email, 
        Password, 
        PasswordExtended,
        Text,
        TextNativeAndLatin,
        TextLatin,
        RemoteAccess, 
        Phone, 
        Decimal, 
        Hexdecimal,
        Hexdecimal_X,
        Ip, 
        IpExtended,
        AllSymbols
    }

    internal interface MtControlVisibleDependOnVersion
    {
        SysVerForControlsVisibility[] getVersionsVisible();
    }
}
