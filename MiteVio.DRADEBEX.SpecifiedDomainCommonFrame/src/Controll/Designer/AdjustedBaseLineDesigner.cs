/*
 * Lets a WinForms control class declare a text baseline that the form designer can snap to. A
 * class marked with BaseLineAttribute(offset) and designed with AdjustedBaseLineDesigner reports
 * the base ControlDesigner's snap lines plus one baseline snap line at that offset.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.Reflection;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Controll.Designer
{
    public class AdjustedBaseLineDesigner : ControlDesigner
    {
        public override IList SnapLines
        {
            get
            {
                IList list = base.SnapLines;
                
                // The lookup includes inherited attributes, so subclasses of a marked control keep
                // its baseline. The return inside the loop means at most one snap line is added.
                foreach (object o in Control.GetType().GetCustomAttributes(typeof(BaseLineAttribute), true))
                {
                    list.Add(new System.Windows.Forms.Design.Behavior.SnapLine(
                        System.Windows.Forms.Design.Behavior.SnapLineType.Baseline
                        , ((BaseLineAttribute)o).Offset));
                    return list;
                }
                return list;
            }
        }
    }

    /// <summary>
    /// AllowMultiple is false, so each class carries at most one offset, which is passed unchanged
    /// as the SnapLine offset.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BaseLineAttribute : Attribute
    {
        private int _Offset;

        public BaseLineAttribute(int offset)
        {
            _Offset = offset;
        }

        public int Offset
        {
            get
            {
                return _Offset;
            }
        }
    }
}
