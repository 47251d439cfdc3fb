/*
 * Models the function buttons a page offers to its host. Each PageHostFunction is one button,
 * PageHostFunctionHolder keeps a page's buttons in registration order, and
 * PrecachedFunctionParameters holds an optional check box or drop-down attached to a button.
 * Changes reach the host through events: EnabledChanged, the holder's Changed on register, clear
 * or Rebuild, and the parameter's Changed. Presses go the other way: the host calls Call, and the
 * holder raises Called for the page.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// 機能ボタンの並ぶ位置です。各ページの別々の名前は、左・中央・右のいずれかの別名になっています。
    /// </summary>
    public enum FunctionIconAlignment
    {
        /// <summary>
        /// Each alias equals one of three values, so layout code only needs to handle Left, Center
        /// and Right.
        /// </summary>
        Left = 0,
        LEFT = Left,
        FuncKey = Left,
        Sequent = Left,

        Center = 1,
        Middle = Center,

        Right = 2,
        RightOrBottom = Right,
        End = Right,
    }

    /// <summary>
    /// ページがホストに登録する機能ボタンです。
    /// </summary>
    public class PageHostFunction
    {
        private string id;
        private string caption;
        private bool enabled;
        private FunctionIconAlignment alignment;
        private PrecachedFunctionParameters parameter;

        /// <summary>Enabled が変わったときに起きます(ホストがボタンを更新します)。</summary>
        public event EventHandler EnabledChanged;

        /// <summary>
        /// Buttons created without the longer overloads start enabled, sit on the left and carry no
        /// parameter.
        /// </summary>
        public PageHostFunction(string id, string caption)
            : this(id, caption, true)
        {
        }

        public PageHostFunction(string id, string caption, bool enabled)
            : this(id, caption, enabled, FunctionIconAlignment.Left)
        {
        }

        public PageHostFunction(string id, string caption, bool enabled, FunctionIconAlignment alignment)
            : this(id, caption, enabled, alignment, null)
        {
        }

        public PageHostFunction(string id, string caption, bool enabled, FunctionIconAlignment alignment, PrecachedFunctionParameters parameter)
        {
            this.id = id;
            this.caption = caption;
            this.enabled = enabled;
            this.alignment = alignment;
            this.parameter = parameter;
        }

        public string Id
        {
            get { return this.id; }
        }

        public string Caption
        {
            get { return this.caption; }
        }

        public FunctionIconAlignment Alignment
        {
            get { return this.alignment; }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                // The event fires only on an actual change, so setting the same value twice
                // notifies the host once.
                if (this.enabled != value)
                {
                    this.enabled = value;

                    if (this.EnabledChanged != null)
                    {
                        this.EnabledChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public PrecachedFunctionParameters Parameter
        {
            get { return this.parameter; }
        }
    }

    /// <summary>
    /// 機能ボタンが押されたときの引数です。
    /// </summary>
    public class HostFunctionEventArgs : EventArgs
    {
        private PageHostFunction calledFunction;

        public HostFunctionEventArgs(PageHostFunction calledFunction)
        {
            this.calledFunction = calledFunction;
        }

        public PageHostFunction CalledFunction
        {
            get { return this.calledFunction; }
        }
    }

    public delegate void HostFunctionEventHandler(HostFunctionEventArgs e);

    /// <summary>
    /// ページが登録した機能ボタンの集まりです。ホストはこれを見てボタンを並べ、押されたボタンを Called で知らせます。
    /// </summary>
    public class PageHostFunctionHolder
    {
        private List<PageHostFunction> functions = new List<PageHostFunction>();

        /// <summary>機能ボタンが押されたときに起きます。</summary>
        public event HostFunctionEventHandler Called;

        /// <summary>登録内容が変わったときに起きます(ホストがボタンを並べ直します)。</summary>
        public event EventHandler Changed;

        public PageHostFunction this[string id]
        {
            get
            {
                // Finds the first button with the id. A missing id throws KeyNotFoundException, so
                // ContainsKey is the way to test for an id first.
                PageHostFunction function = this.functions.Find(delegate(PageHostFunction f) { return f.Id == id; });

                if (function == null)
                {
                    throw new KeyNotFoundException(id);
                }
                return function;
            }
        }

        /// <summary>登録順の機能ボタンです。</summary>
        public IList<PageHostFunction> Functions
        {
            // A read-only wrapper over the live list, so it reflects later registrations but
            // cannot add or remove buttons.
            get { return this.functions.AsReadOnly(); }
        }

        public void Register(params PageHostFunction[] functions)
        {
            // Ids are not checked for duplicates, and with repeated ids the indexer returns the
            // earliest. Changed fires once per call, after all the buttons are added.
            this.functions.AddRange(functions);
            this.Rebuild();
        }

        public void UnregisterAll()
        {
            this.functions.Clear();
            this.Rebuild();
        }

        public bool ContainsKey(string id)
        {
            return this.functions.Exists(delegate(PageHostFunction f) { return f.Id == id; });
        }

        /// <summary>ホストにボタンを並べ直させます。</summary>
        public void Rebuild()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>ホストが、押された機能ボタンを知らせます。</summary>
        public void Call(PageHostFunction function)
        {
            // With no subscriber, the press is dropped without notice.
            if (this.Called != null)
            {
                this.Called(new HostFunctionEventArgs(function));
            }
        }
    }

    /// <summary>
    /// 機能ボタンに添える選択肢です。名前が "CheckBox" で始まる値("表示名;既定値")はチェックボックスになり、
    /// Value はその状態(bool)です。それ以外の値はドロップダウンの選択肢(表示名, 値)になり、Value は選ばれた値です。
    /// </summary>
    public class PrecachedFunctionParameters
    {
        private List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
        private object value;

        /// <summary>選択肢・状態が変わったときに起きます(ホストが表示を更新します)。</summary>
        public event EventHandler Changed;

        public void AddValue(string name, object value)
        {
            this.values.Add(new KeyValuePair<string, object>(name, value));

            // IsCheckBox looks only at the first entry. Once a check-box entry leads, every later
            // AddValue resets the state from the new value's text: "Show;true" gives true, while a
            // missing or unparsable part after ';' gives false.
            if (this.IsCheckBox)
            {
                string[] parts = Convert.ToString(value).Split(';');
                bool initial;

                this.value = parts.Length > 1 && bool.TryParse(parts[1], out initial) ? initial : false;
            }
            else if (this.values.Count == 1)
            {
                // For a drop-down, only the first option added becomes the selection, and later
                // additions keep it.
                this.value = value;
            }
            this.OnChanged();
        }

        public void ClearValues()
        {
            this.values.Clear();
            this.value = null;
            this.OnChanged();
        }

        /// <summary>表示名で選択肢を選びます。</summary>
        public void SetLayoutName(string name)
        {
            foreach (KeyValuePair<string, object> pair in this.values)
            {
                // The first option with a matching display name wins. When none matches, the
                // selection stays as it was and Changed is not raised.
                if (pair.Key == name)
                {
                    this.value = pair.Value;
                    this.OnChanged();
                    return;
                }
            }
        }

        /// <summary>チェックボックスの状態(bool)、または選ばれている選択肢の値です。</summary>
        public object Value
        {
            get { return this.value; }
            // Setting Value directly does not raise Changed.
            set { this.value = value; }
        }

        public bool IsCheckBox
        {
            get { return this.values.Count > 0 && this.values[0].Key.StartsWith("CheckBox"); }
        }

        /// <summary>チェックボックスの表示名です。</summary>
        public string CheckBoxCaption
        {
            // The caption is the text before the first ';' in the first entry's value.
            get { return this.IsCheckBox ? Convert.ToString(this.values[0].Value).Split(';')[0] : string.Empty; }
        }

        public IList<KeyValuePair<string, object>> Values
        {
            get { return this.values.AsReadOnly(); }
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}
