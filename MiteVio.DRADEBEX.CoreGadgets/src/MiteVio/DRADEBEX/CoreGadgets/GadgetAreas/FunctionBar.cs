/*
 * A bottom-docked bar that shows a page's function buttons. Bind attaches a
 * PageHostFunctionHolder, and Rebuild recreates every button whenever the holder reports a change.
 * Each button goes into the left, centre or right flow panel by its alignment, followed by an
 * optional check box or combo box for the function's parameter. Clicks call the function through
 * the holder, and each function's EnabledChanged keeps its button's Enabled state in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CoreGadgets.GadgetAreas
{
    /// <summary>
    /// ページが登録した機能ボタンを並べる帯です。ボタンは登録順に、位置(左・中央・右)ごとに並べます。
    /// ファンクションキーはページ自身が受けるため(ボタンの表示名に "消去(F5)" のように書かれています)、ここでは割り当てません。
    /// </summary>
    public class FunctionBar : Panel
    {
        private FlowLayoutPanel leftPanel = new FlowLayoutPanel();
        private FlowLayoutPanel centerPanel = new FlowLayoutPanel();
        private FlowLayoutPanel rightPanel = new FlowLayoutPanel();
        private PageHostFunctionHolder holder;
        /// <summary>
        /// Maps each shown function to its button so EnabledChanged can find it; its keys are also
        /// the functions whose handlers Rebuild detaches.
        /// </summary>
        private Dictionary<PageHostFunction, Button> buttons = new Dictionary<PageHostFunction, Button>();

        public FunctionBar()
        {
            this.Height = 48;
            this.Dock = DockStyle.Bottom;
            this.BackColor = SystemColors.ControlDark;

            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.AutoSize = true;
            // RightToLeft puts the first registered right-aligned function at the far right edge.
            this.rightPanel.FlowDirection = FlowDirection.RightToLeft;
            this.rightPanel.WrapContents = false;

            this.leftPanel.Dock = DockStyle.Left;
            this.leftPanel.AutoSize = true;
            // 幅 0 にしません(Mono は幅 0 になった帯のウィンドウを隠し、ボタンが戻っても隠したままにすることがあります)
            this.leftPanel.MinimumSize = new Size(1, 0);
            this.leftPanel.WrapContents = false;

            this.centerPanel.Dock = DockStyle.Fill;
            this.centerPanel.WrapContents = false;

            // Docking runs from the last added control, so the right and left panels take their
            // space first and the Fill centre panel gets what remains.
            this.Controls.Add(this.centerPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.rightPanel);
        }

        /// <summary>表示するページの機能ボタンに切り替えます(null で空にします)。</summary>
        public void Bind(PageHostFunctionHolder holder)
        {
            // Detaching from the old holder first stops its later changes from rebuilding this bar
            // after a switch.
            if (this.holder != null)
            {
                this.holder.Changed -= this.OnHolderChanged;
            }

            this.holder = holder;

            if (this.holder != null)
            {
                this.holder.Changed += this.OnHolderChanged;
            }

            this.Rebuild();
        }

        private void OnHolderChanged(object sender, EventArgs e)
        {
            this.Rebuild();
        }

        private void Rebuild()
        {
            // Handlers are removed before the dictionary is cleared, because afterwards the
            // previous functions could no longer be found.
            foreach (PageHostFunction function in this.buttons.Keys)
            {
                function.EnabledChanged -= this.OnFunctionEnabledChanged;
            }

            this.buttons.Clear();
            this.leftPanel.Controls.Clear();
            this.centerPanel.Controls.Clear();
            this.rightPanel.Controls.Clear();

            if (this.holder == null)
            {
                return;
            }

            foreach (PageHostFunction function in this.holder.Functions)
            {
                FlowLayoutPanel panel;

                // Any alignment other than Right or Center goes to the left panel.
                if (function.Alignment == FunctionIconAlignment.Right)
                {
                    panel = this.rightPanel;
                }
                else if (function.Alignment == FunctionIconAlignment.Center)
                {
                    panel = this.centerPanel;
                }
                else
                {
                    panel = this.leftPanel;
                }

                Button button = new Button();
                button.Text = function.Caption;
                button.AutoSize = true;
                button.MinimumSize = new Size(96, 36);
                // The button starts from the function's current state, and later changes arrive
                // through OnFunctionEnabledChanged.
                button.Enabled = function.Enabled;
                button.Tag = function;
                button.Click += this.OnButtonClick;
                // Dictionary.Add throws if one holder lists the same function object twice.
                this.buttons.Add(function, button);
                function.EnabledChanged += this.OnFunctionEnabledChanged;
                panel.Controls.Add(button);

                // The parameter control follows its button in the same panel.
                if (function.Parameter != null)
                {
                    panel.Controls.Add(this.CreateParameterControl(function.Parameter));
                }
            }

            // 左右の帯の幅が変わらなくても並べ直します(Mono は空になった左の帯の幅を残し、
            // その上に中央の帯を重ねたままにするため、次のページの左のボタンが隠れます)。
            this.PerformLayout();
        }

        private Control CreateParameterControl(PrecachedFunctionParameters parameter)
        {
            if (parameter.IsCheckBox)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Text = parameter.CheckBoxCaption;
                checkBox.AutoSize = true;
                // Convert.ToBoolean turns a null Value into false.
                checkBox.Checked = Convert.ToBoolean(parameter.Value);
                // Each toggle writes straight back to the parameter.
                checkBox.CheckedChanged += delegate { parameter.Value = checkBox.Checked; };
                return checkBox;
            }

            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Width = 160;

            // Refills the list from parameter.Values and selects the entry whose value is the same
            // object as parameter.Value; because pair.Value is typed object, == compares
            // references, so an equal but distinct boxed value selects nothing.
            EventHandler fill = delegate
            {
                comboBox.Items.Clear();
                foreach (KeyValuePair<string, object> pair in parameter.Values)
                {
                    comboBox.Items.Add(pair.Key);
                    if (pair.Value == parameter.Value)
                    {
                        comboBox.SelectedIndex = comboBox.Items.Count - 1;
                    }
                }
            };
            fill(null, EventArgs.Empty);
            parameter.Changed += fill;
            // SelectionChangeCommitted fires only for user choices, so the selection made inside
            // fill does not write back.
            comboBox.SelectionChangeCommitted += delegate
            {
                if (comboBox.SelectedIndex >= 0)
                {
                    // Relies on the items being in the same order as parameter.Values, which fill
                    // keeps.
                    parameter.Value = parameter.Values[comboBox.SelectedIndex].Value;
                }
            };
            return comboBox;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            PageHostFunction function = (PageHostFunction)((Button)sender).Tag;

            // A disabled function is not called, even if its button was clicked.
            if (function.Enabled && this.holder != null)
            {
                this.holder.Call(function);
            }
        }

        private void OnFunctionEnabledChanged(object sender, EventArgs e)
        {
            Button button;

            // Senders not in the dictionary are ignored.
            if (this.buttons.TryGetValue((PageHostFunction)sender, out button))
            {
                button.Enabled = ((PageHostFunction)sender).Enabled;
            }
        }
    }
}
