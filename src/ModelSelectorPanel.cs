using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// 기기 설정 정보 컨트롤
/// </summary>
public sealed partial class ModelSelectorPanel : UserControl
{
	/// <summary>
	/// 기기 설정 정보 변경 핸들러
	/// </summary>
	public delegate void ModelChangedHandler(string modelCode, IntRange lang);

	bool isSystemMode;
	ModelChangedHandler modelChanged;
	RadioModelCatalog catalog = new RadioModelCatalog();
	DeviceSession session = new DeviceSession();
	DeviceDescriptor selectedProduct;
	bool isVariantLocked;

	System.ComponentModel.IContainer components = null;
	System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	System.Windows.Forms.Label lblProduct;
	System.Windows.Forms.Label lblLang;
	System.Windows.Forms.ComboBox cboProduct;
	System.Windows.Forms.ComboBox cboLang;
	System.Windows.Forms.Label lblFunction;
	System.Windows.Forms.CheckBox chkFunction1;
	System.Windows.Forms.CheckBox chkFunction2;
	System.Windows.Forms.ComboBox cboMQT;
	System.Windows.Forms.Label label3;
	System.Windows.Forms.ComboBox cboDType;
	System.Windows.Forms.CheckBox chkFunction3;
	System.Windows.Forms.RadioButton rdo9XX;
	System.Windows.Forms.RadioButton rdoUV6R;
	System.Windows.Forms.Panel pnlFunction3;

	/// <summary>
	/// 생성자
	/// </summary>
	public ModelSelectorPanel()
	{
		InitializeComponent();
	}

	/// <summary>
	/// 기기 설정 정보 변경 핸들러 추가
	/// </summary>
	public void AddModelChanged(ModelChangedHandler a)
	{
		ModelChangedHandler b = this.modelChanged;
		ModelChangedHandler c, d;
		do
		{
			c = b;
			d = (ModelChangedHandler)Delegate.Combine(c, a);
			// Lock-free add: retry until no other thread replaced the delegate between the read
			// and the swap.
			b = System.Threading.Interlocked.CompareExchange(ref this.modelChanged, d, c);
		} while ((object)b != (object)c);
	}

	/// <summary>
	/// 기기 설정 정보 변경 핸들러 제거
	/// </summary>
	public void RemoveModelChanged(ModelChangedHandler a)
	{
		ModelChangedHandler b = this.modelChanged;
		ModelChangedHandler c, d;
		do
		{
			c = b;
			d = (ModelChangedHandler)Delegate.Remove(c, a);
			// Same retry loop as AddModelChanged, removing the handler instead.
			b = System.Threading.Interlocked.CompareExchange(ref this.modelChanged, d, c);
		} while ((object)b != (object)c);
	}

	/// <summary>
	/// 기기 설정 정보 중, 제품 모델을 반환한다.
	/// </summary>
	public string ResolveModelCode()
	{
		return this.BuildModelCode();
	}

	/// <summary>
	/// 언어 콤보박스 사용 여부를 설정한다.
	/// </summary>
	public void SetVariantLocked(bool isDisabled)
	{
		// Stored so product changes do not replace the language list while locked.
		this.isVariantLocked = isDisabled;

		if (isDisabled == true)
		{
			this.cboLang.Enabled = false;
		}
		else
		{
			this.cboLang.Enabled = true;
		}
	}

	/// <summary>
	/// 선택된 제품을 반환한다.
	/// </summary>
	public DeviceDescriptor GetSelectedModel()
	{
		// Throws if no product is selected, as p is used without a null check.
		DeviceDescriptor p = this.cboProduct.SelectedItem as DeviceDescriptor;

		//TD-880DT의 경우, D타입과 T타입을 선택할 수 있으므로 추가 체크 필요
		if (p.HasR7F == true)
		{
			// Index 0 is the D type, the base descriptor; any other index uses the variant
			// descriptor.
			if (this.cboDType.SelectedIndex == 0)
			{
				return p;
			}
			else
			{
				return catalog.GetModelVariant(p.ModelCode);
			}
		}

		return p;
	}

	/// <summary>
	/// 제품을 선택한다.
	/// </summary>
	public void SelectProduct(DeviceDescriptor product)
	{
		// GetCompatibleModels may return null for an unknown name; the DataSource assignment and
		// list.Count below expect a list.
		List<DeviceDescriptor> list = GetCompatibleModels(product.DispProductName);
		this.cboProduct.DataSource = list;

		// A single-entry list means the product has no alternatives, so the combo is locked.
		if (list.Count == 1)
		{
			// 리스트에 하나의 값만 있다면 콤보박스 비활성화
			this.cboProduct.Enabled = false;

			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].DispProductName == product.DispProductName)
				{
					this.cboProduct.SelectedIndex = i;
					return;
				}
			}

			this.cboProduct.SelectedIndex = 0;
		}
		else
		{
			this.cboProduct.Enabled = true;

			// SelectedValue 대신 SelectedIndex로 해야 두개의 값을 찾을 수 있음.
			// SelectedValue는 처음 발견한 하나만 반환함.
			int index = cboProduct.FindString(product.ProductName);

			if (index != -1)
			{
				this.cboProduct.SelectedIndex = index;
			}
		}
	}

	/// <summary>
	/// 선택된 언어를 반환한다.
	/// </summary>
	public string GetSelectedVariant()
	{
		return this.cboLang.SelectedItem as string;
	}

	/// <summary>
	/// 언어를 선택한다.
	/// </summary>
	public void SelectVariant(string text)
	{
		int index = this.cboLang.FindString(text);

		if (index != -1)
		{
			this.cboLang.SelectedIndex = index;
		}
	}

	/// <summary>
	/// 기능 설정 값을 반환한다.
	/// </summary>
	public int GetFlags()
	{
		return this.CollectFunctionValue();
	}

	/// <summary>
	/// 기존 GAPS(TD882, TD887) 또는 NEW GAPS 방식 (TD883, TD888) 지원 기능을 반환한다.
	/// </summary>
	public BaseForm GetSelectedOption()
	{
		// Only compact models have a handler; others return null.
		if (this.GetSelectedModel().IsCompact() == true)
		{
			int functionValue = this.CollectFunctionValue();
			return HandlerRegistry.FindHandler(functionValue);
		}

		return null;
	}

	/// <summary>
	/// 선택된 언어 인덱스를 반환한다.
	/// </summary>
	public int GetVariantIndex()
	{
		return this.cboLang.SelectedIndex;
	}

	/// <summary>
	/// 선택된 제품 인덱스를 반환한다.
	/// </summary>
	public int GetProductIndex()
	{
		return this.cboProduct.SelectedIndex;
	}

	/// <summary>
	/// 기능별 라디오버튼 지원 여부를 반환한다.
	/// </summary>
	public bool IsSupported()
	{
		// 라디오버튼이 없어진 모델 있을 수 있으므로, 항상 체크해서 방식 설정 라디오 버튼을 활성화 해야 함.
		return true;
	}

	/// <summary>
	/// 제품 설정 UI 활성 / 비활성화 한다.
	/// </summary>
	public void SetControlsEnabled(bool enabled)
	{
		this.SetInputsEnabled(enabled);
	}

	/// <summary>
	/// 제품 선택 콤보박스 사용 여부를 설정한다.
	/// </summary>
	public void SetProductEnabled(bool disable)
	{
		this.cboProduct.Enabled = !disable;
	}

	//폼이 로드 되었을 때 실행되는 코드
	void ModelSelectorPanel_Load(object sender, EventArgs e)
	{
		//언어 코드에 따라 UI 문자열이 바뀌어야 한다.
		this.cboMQT.ValueMember = "Key";
		// Member names must match the property names of the items bound to cboMQT.
		this.cboMQT.DisplayMember = "Value";

		this.lblProduct.Text = string.Format("{0}:", RadioModelCatalog.LookupString("모델명"));
		this.label3.Text = string.Format("{0}:", RadioModelCatalog.LookupString("TX방식"));
		this.lblLang.Text = string.Format("{0}:", RadioModelCatalog.LookupString("언어"));
		this.lblFunction.Text = string.Format("{0}:", RadioModelCatalog.LookupString("기능설정값"));

		//제품명
		this.cboProduct.DisplayMember = "ProductName";
		this.cboProduct.DataSource = this.catalog.GetDisplayedModels();
		// Assumes the catalog returns at least one displayed model; an empty list makes index 0
		// invalid.
		this.cboProduct.SelectedIndex = 0;

		//기능설정
		this.chkFunction1.Text = string.Format("{0}:", RadioModelCatalog.LookupString("기능설정값1"));
		this.chkFunction2.Text = string.Format("{0}:", RadioModelCatalog.LookupString("기능설정값2"));
		this.chkFunction3.Text = string.Format("{0}:", RadioModelCatalog.LookupString("기능설정값3"));
		this.rdoUV6R.Text = RadioModelCatalog.LookupTable["TDMA방식(UV-6R)"];
		this.rdo9XX.Text = RadioModelCatalog.LookupTable["TDMA방식(TD-930DT)"];
		this.rdoUV6R.Checked = true;

		// Checkboxes start read-only until system mode is entered.
		this.SetAutoCheck(false);
	}

	/// <summary>
	/// 제품명에 해당하는 제품 모델 목록을 반환한다.
	/// </summary>
	List<DeviceDescriptor> GetCompatibleModels(string productName)
	{
		// Any name in a family maps to the same fixed four-entry list, so all members appear
		// together.
		if (productName.Equals(RadioModelCatalog.PrimaryAltModel.ProductName) || productName.Equals(RadioModelCatalog.SecondaryAltModel.ProductName)
			|| productName.Equals(RadioModelCatalog.CompactAltModel.ProductName) || productName.Equals(RadioModelCatalog.SecondaryModelB.ProductName))
		{
			List<DeviceDescriptor> list = new List<DeviceDescriptor>();
			list.Add(RadioModelCatalog.PrimaryModel);
			list.Add(RadioModelCatalog.SecondaryModel);
			list.Add(RadioModelCatalog.CompactModel);
			list.Add(RadioModelCatalog.SecondaryModelA);
			return list;
		}
		else if (productName.Equals(RadioModelCatalog.PortableModel.ProductName) || productName.Equals(RadioModelCatalog.PortableModelAlt.ProductName)
			|| productName.Equals(RadioModelCatalog.ProAltModel.ProductName) || productName.Equals(RadioModelCatalog.ProSecondaryModel.ProductName))
		{
			List<DeviceDescriptor> list = new List<DeviceDescriptor>();
			list.Add(RadioModelCatalog.PortableModel);
			list.Add(RadioModelCatalog.PortableModelAlt);
			list.Add(RadioModelCatalog.ProAltModel);
			list.Add(RadioModelCatalog.ProSecondaryModel);
			return list;
		}
		else
		{
			foreach (DeviceDescriptor model in this.catalog.GetModelList())
			{
				if (productName.Equals(model.ProductName))
				{
					List<DeviceDescriptor> list = new List<DeviceDescriptor>();
					list.Add(model);

					return list;
				}
			}
		}

		// Reached only when no catalog entry has this product name.
		return null;
	}

	//제품 이름이 바뀌었을 때
	void cboProduct_SelectedIndexChanged(object sender, EventArgs e)
	{
		DeviceDescriptor pd = this.cboProduct.SelectedItem as DeviceDescriptor;

		if (pd != null)
		{
			//버전에 해당하는 제품 클래스를 변경한다.
			this.selectedProduct = pd;

			if (this.isVariantLocked == false)
			{
				//제품이 바뀌면 언어 설정 데이타 소스를 변경해 준다.
				this.cboLang.DataSource = this.catalog.GetDisplaySizes();

				if (cboLang.SelectedItem == null)
				{
					this.cboLang.SelectedIndex = 0;
				}
			}

			if (pd.HasR7F == true)
			{
				this.label3.Visible = this.cboDType.Visible = true;
				// Every product with HasR7F starts at the second type entry (index 1).
				this.cboDType.SelectedIndex = 1;
			}
			else
			{
				this.label3.Visible = this.cboDType.Visible = false;
			}

			// 제품이 바뀌었을 경우 기능값 체크 UI
			if (pd.IsCompact() == true)
			{
				var list = new List<KeyValuePair<int, string>>();

				foreach (BaseForm function in HandlerRegistry.Handlers)
				{
					list.Add(new KeyValuePair<int, string>(function.Code(), function.Description()));
				}

				// 고급기능 설정
				list.Add(new KeyValuePair<int, string>(67, string.Format("{0}:", RadioModelCatalog.LookupTable["고급기능설정"])));
				this.cboMQT.DataSource = list;

				this.lblFunction.Visible = this.cboMQT.Visible = true;
				this.chkFunction1.Visible = true;
				this.chkFunction2.Visible = pd.ModelFunction.Enabled(); //방식(탭) 기능 설정

				this.chkFunction3.Visible = pnlFunction3.Visible = false;
				// The control size is set by hand to fit the rows that are visible: 170 with
				// function rows, 60 without.
				this.Size = new System.Drawing.Size(310, 170);
			}
			else
			{
				this.lblFunction.Visible = this.cboMQT.Visible = false;
				this.chkFunction1.Visible = this.chkFunction2.Visible = this.chkFunction3.Visible = pnlFunction3.Visible = false;
				this.Size = new System.Drawing.Size(310, 60);
			}

			// cboLang's item is read after its data source may have been replaced above, so
			// listeners get the new selection, or null if the item is not an IntRange.
			this.modelChanged?.Invoke(pd.ModelCode, this.cboLang.SelectedItem as IntRange);
		}
		else
		{
			// With no product selected the language list is cleared.
			this.cboLang.DataSource = null;
		}
	}

	//기능 설정 콤보박스를 변경했을 때
	void cboMQT_SelectedIndexChanged(object a, EventArgs b)
	{
		// Leaving system mode turns AutoCheck back off so the checkboxes only show the chosen
		// handler's preset.
		if (this.isSystemMode == true)
		{
			this.isSystemMode = false;
			this.SetAutoCheck(false);
		}

		// 모델 순서 변경으로 인해서 invalid Index 오류가 발생하기도 하니, 체크
		var selectedValue = this.cboMQT.SelectedValue;
		// A null value is replaced by the first entry so the cast below has an int to unbox.
		if (selectedValue == null)
		{
			this.cboMQT.SelectedIndex = 0; //index = 0 : Sys.
		}

		// Unboxing throws if the list is empty, since SelectedValue stays null after index 0 is
		// requested.
		var functionValue = (int)this.cboMQT.SelectedValue;

		bool isSysChecked = true;

		// 주요기능 체크박스 활성 / 비활성화
		foreach (BaseForm function in HandlerRegistry.Handlers)
		{
			if (functionValue == function.Code())
			{
				isSysChecked = false;

				// 콤보 박스에 해당 인덱스가 선택 됨에 따라, 체크박스 초기화
				this.ApplyFunctionChecks(function);
			}
		}

		// A value that matches no handler (such as the 67 entry) switches to system mode, where
		// the user sets the flags by hand.
		if (isSysChecked == true)
		{
			// 시스템 기능 선택
			this.SetSystemFunctionMode();
		}
		else
		{
			// A handler's preset flags are fixed, so the user cannot change them.
			this.chkFunction1.Enabled = this.chkFunction2.Enabled = this.chkFunction3.Enabled = false;
		}
	}

	void ApplyFunctionChecks(BaseForm functionBox)
	{
		this.chkFunction1.Checked = functionBox.FirstFlag();
		this.chkFunction2.Checked = functionBox.SecondFlag();
		this.chkFunction3.Checked = functionBox.ThirdFlag();

		// Called directly because the panel must follow chkFunction3 even when Checked did not
		// change and no event fires.
		chkFunction3_CheckedChanged(null, null);
	}

	/// <summary>
	/// 시스템 기능 설정을 설정 UI를 설정한다.
	/// </summary>
	void SetSystemFunctionMode()
	{
		// This flag tells the next cboMQT change to undo the AutoCheck enabled below.
		isSystemMode = true;
		SetAutoCheck(true);

		// 시스템 기능 설정 체크 상태 ON
		chkFunction1.Enabled = chkFunction2.Enabled = true;
		chkFunction3.Enabled = true;

		chkFunction1.Checked = false;
		chkFunction2.Checked = false;
		chkFunction3.Checked = false;
	}

	/// <summary>
	/// 제품 설정 값 입력에 대한 체크박스 자동 체크 여부를 설정한다.
	/// </summary>
	void SetAutoCheck(bool autoCheckDisabled)
	{
		// AutoCheck true lets a click toggle the box; false leaves the box unchanged on click.
		this.chkFunction1.AutoCheck = autoCheckDisabled;
		this.chkFunction2.AutoCheck = autoCheckDisabled;
		this.chkFunction3.AutoCheck = autoCheckDisabled;
	}

	/// <summary>
	/// 제품 설정 UI 활성 / 비활성화 한다.
	/// </summary>
	void SetInputsEnabled(bool a)
	{
		this.cboProduct.Enabled = a;
		this.cboLang.Enabled = a;
		this.cboMQT.Enabled = a;

		this.chkFunction1.Enabled = a;
		this.chkFunction2.Enabled = a;
		this.chkFunction3.Enabled = a;
	}

	//제품모델 코드를 만든다.
	string BuildModelCode()
	{
		DeviceDescriptor pd = this.cboProduct.SelectedItem as DeviceDescriptor;

		string code = "";

		//TD880DT면...
		if (pd.HasR7F == true)
		{
			//D 타입이다
			if (this.cboDType.SelectedIndex == 0)
			{
				code = pd.ModelCode;
			}
			else
			{
				//T 타입이다
				code = catalog.GetModelVariant(pd.ModelCode).ModelCode;
			}
		}
		else
		{
			code = pd.ModelCode;
		}

		// Only a string item counts as a language here; when the selected item is not a string the
		// method returns null, whatever the product.
		string language = this.cboLang.SelectedItem as string;

		if (language != null)
		{
			if (pd.IsCompact() == true)
			{
				int functionValue = this.CollectFunctionValue();

				// The flag value becomes one ASCII character replacing the last character of the
				// model code; e.g. flags 1|2 = 3 gives byte 3, not the digit '3'.
				var lastChar = System.Text.Encoding.ASCII.GetString(new byte[] { (byte)functionValue });

				// Needs code to be at least one character long; an empty code makes Substring
				// throw.
				return code.Substring(0, code.Length - 1) + lastChar;
			}
			else
			{
				return code;
			}
		}

		return null;
	}

	//기능 설정을 수집한다.
	int CollectFunctionValue()
	{
		// Bits: chkFunction1 = 1, chkFunction2 = 2, chkFunction3 with rdo9XX = 4, so the result is
		// in 0..7.
		int ret = 0;

		if (this.chkFunction1.Checked == true)
		{
			ret |= 1;
		}

		if (this.chkFunction2.Checked == true)
		{
			ret |= 2;
		}

		// Bit 4 is set only when chkFunction3 is checked and rdo9XX is the chosen method; with
		// rdoUV6R chosen the checkbox adds nothing.
		if (this.chkFunction3.Checked == true && this.rdo9XX.Checked == true)
		{
			ret |= 4;
		}

		return ret;
	}

	//언어가 바뀌었을 때
	void cboLang_SelectedIndexChanged(object a, EventArgs b)
	{
		DeviceDescriptor pd = this.cboProduct.SelectedItem as DeviceDescriptor;

		if (pd != null)
		{
			if (this.modelChanged != null)
			{
				IntRange language = this.cboLang.SelectedItem as IntRange;

				if (language != null)
				{
					this.modelChanged.Invoke(pd.ModelCode, language);
				}
			}
		}
	}

	void chkFunction3_CheckedChanged(object a, EventArgs b)
	{
		this.pnlFunction3.Enabled = this.chkFunction3.Checked;
	}
}
