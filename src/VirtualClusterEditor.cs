/*
 * Edits a codeplug's virtual cluster record in a user control. The constructor takes the record
 * from the model. Load applies the labels and then fills the controls from the record, and
 * Validated writes the controls back through UpdateData. The Select and Deselect buttons move
 * channels between the candidate and selected lists, and DataSourceChannelList rebinds both list
 * boxes after every move. ProcessCmdKey limits typed auth key input to digits and A to F, and
 * txbAuthKey_Validated pads the key to 32 characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BFDX.Common;
using BFDX.Windows.Forms;
using TD930_Model;
using System.IO.Ports;
using BFDX.PO.UIText;
using Protocol_Model;

/// <summary>
/// 编辑虚拟集群
/// </summary>
public sealed partial class VirtualClusterEditor : UserControl {
	//
	// fields
	//
	/// <summary>
	/// 虚拟集群数据
	/// </summary>
	private DBT_VIRTUAL_CLUSTER cluster;
	/// <summary>
	/// 数据模型
	/// </summary>
	private Codeplug codeplug;
	/// <summary>
	/// 数据模型
	/// </summary>
	private readonly DbResponseBuilder responseBuilder = new DbResponseBuilder();
	/// <summary>
	/// 可选信道列表
	/// </summary>
	private List<KeyValuePair<int, string>> candidateChannels = new List<KeyValuePair<int, string>>();
	/// <summary>
	/// 已选信道列表
	/// </summary>
	private List<KeyValuePair<int, string>> selectedChannels = new List<KeyValuePair<int, string>>();

	//
	// constructors
	//
	/// <summary>
	/// for <see cref="DBT_VIRTUAL_CLUSTER"/>
	/// </summary>
	/// <param name="model">数据模型</param>
	public VirtualClusterEditor(Codeplug model) {
		InitializeComponent();
		codeplug = model;
		cluster = model.VirtualCluster();
	}

	//
	// events
	//
	private void VirtualClusterEditor_Load(object sender, EventArgs e) {
		ApplyLocalizedText();
		LoadCluster(cluster);
	}
	/// <summary>
	/// The filters run in order: Alt combinations, End through Down navigation, and Delete or
	/// Backspace always pass. After that, only the auth key box is restricted.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
		TextBox hostTextBox;

		KeyEventArgs key = new KeyEventArgs(keyData);
		if (Control.ModifierKeys == Keys.Alt) {
			return base.ProcessCmdKey(ref msg, keyData);
		}
		if (key.KeyCode >= Keys.End && key.KeyCode <= Keys.Down) {
			return base.ProcessCmdKey(ref msg, keyData);
		}
		if (key.KeyCode == Keys.Delete || key.KeyCode == Keys.Back) {
			return base.ProcessCmdKey(ref msg, keyData);
		}
		if (ActiveControl is TextBox) {
			hostTextBox = ActiveControl as TextBox;
			if (hostTextBox == txbAuthKey) {
				// keyData still carries modifier flags, so Shift plus a letter or digit falls
				// outside these ranges and is swallowed.
				if (keyData >= Keys.D0 && keyData <= Keys.D9 || keyData >= Keys.NumPad0 && keyData <= Keys.NumPad9) {
					return base.ProcessCmdKey(ref msg, keyData);
				}
				if (keyData >= Keys.A && keyData <= Keys.F) {
					return base.ProcessCmdKey(ref msg, keyData);
				}
				// Returning true marks the key as handled, so it never reaches the text box.
				return true;
			}
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}

	//
	// methods: web form
	//
	public void ApplyLocalizedText() {
		lblName.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1687017332)];
		lblDeviceId.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686941336)];
		lblThreshold.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686921370)];
		lblInterval.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1687017295)];
		lblAuthKey.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1687017282)];
		lblScanListTitle.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1687017301)];
		lblTitleChannelList.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686922365)];
		lblScanListTitleEx.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686922352)];
		btnSelect.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686922315)];
		btnDeselect.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1686922334)];
		lblGroup.Text = RadioModelCatalog.LookupTable[StringResolver.GetString(1687017256)];
		// These must be set before LoadCluster binds the data source, so that SelectedValue can
		// match a group by its key.
		cbxGroup.ValueMember = "Key";
		cbxGroup.DisplayMember = "Value";
	}
	/// <summary>
	/// 重新载入界面元素
	/// </summary>
	/// <param name="model"></param>
	public void LoadCluster(DBT_VIRTUAL_CLUSTER model) {
		try {
			// The NumericUpDown setter throws if the value is outside Minimum and Maximum, which
			// the catch below turns into an error message.
			numInterval.Value = model.Interval;
			// The stored threshold is offset by 120. For example, a stored 40 is shown as -80,
			// matching the control's -120 to 80 range.
			numThreshold.Value = model.Threshold - 120;
			txbAuthKey.Text = model.AuthKey;
			//
			selectedChannels.Clear();
			cbxGroup.DataSource = responseBuilder.GetContactList(codeplug);
			cbxGroup.SelectedValue = model.BelongGroup;
			// If BelongGroup matches no contact, the first entry is used so that a group is always
			// selected.
			if (cbxGroup.SelectedValue == null && cbxGroup.Items.Count > 0) {
				cbxGroup.SelectedIndex = 0;
			}
			candidateChannels = responseBuilder.GetVirtualClusterChannels(codeplug);
			// ScanList is read in order until the first ushort.MaxValue, which ends the list. Keys
			// that are not among the candidates are skipped.
			foreach (ushort element in model.ScanList) {
				if (element == ushort.MaxValue) {
					break;
				} else {
					foreach (KeyValuePair<int, string> kvp in candidateChannels) {
						if (kvp.Key == element) {
							selectedChannels.Add(kvp);
							candidateChannels.Remove(kvp);
							// This break is required: the candidate list was just modified, and
							// continuing the enumeration would throw.
							break;
						}
					}
				}
			}
			DataSourceChannelList(0, 1);
		} catch {
			DeviceSession.ShowErrorMessage(ParentForm, RadioModelCatalog.LookupTable[StringResolver.GetString(1687017251)]);
		}
	}
	private void DataSourceChannelList(int candidateIndex, int selectedIndex) {
		// Assigning null first forces a rebind, because assigning the same list instance again
		// would not refresh the box.
		lbScanList.DataSource = null;
		lbScanList.DataSource = candidateChannels;
		lbScanList.DisplayMember = "Value";
		if (candidateChannels.Count > 0) {
			// If the wanted index is now past the end, the first candidate is selected instead.
			if (candidateIndex < candidateChannels.Count) {
				lbScanList.SetSelected(candidateIndex, true);
			} else if (candidateChannels.Count > 0) {
				lbScanList.SetSelected(0, true);
			}
		}
		btnSelect.Enabled = candidateChannels.Count > 0;
		clbSelectedChannelList.DataSource = null;
		clbSelectedChannelList.DataSource = selectedChannels;
		clbSelectedChannelList.DisplayMember = "Value";
		if (selectedChannels.Count > 0) {
			if (selectedIndex < selectedChannels.Count) {
				clbSelectedChannelList.SetSelected(selectedIndex, true);
			} else if (selectedChannels.Count > 1) {
				clbSelectedChannelList.SetSelected(1, true);
			}
		}
	}
	private void btnSelect_Click(object sender, EventArgs e) {
		object selected = lbScanList.SelectedItem;
		if (selected != null) {
			// The old position is passed on so the item that slides into that slot gets selected.
			// For example, taking index 2 of three leaves two items, and the selection falls back
			// to 0.
			int pos = lbScanList.SelectedIndex;
			KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)selected;
			candidateChannels.Remove(kvp);
			selectedChannels.Add(kvp);
			if (candidateChannels.Count == 0) {
				btnSelect.Enabled = false;
			}
			btnDeselect.Enabled = true;
			DataSourceChannelList(pos, 1);
		}
	}
	private void btnDeselect_Click(object sender, EventArgs e) {
		object selected = clbSelectedChannelList.SelectedItem;
		if (selected != null) {
			int pos = clbSelectedChannelList.SelectedIndex;
			 KeyValuePair<int, string> kvp =  (KeyValuePair<int, string>)selected;
			selectedChannels.Remove(kvp);
			// A deselected channel is appended to the end of the candidates, so their original
			// order is not restored.
			candidateChannels.Add(kvp);
			if (selectedChannels.Count == 0) {
				btnDeselect.Enabled = false;
			}
			btnSelect.Enabled = true;
			DataSourceChannelList(0, pos);
		}
	}
	private void VirtualClusterEditor_Validated(object sender, EventArgs e) {
		UpdateData();
	}
	private void UpdateData() {
		cluster.Interval = (ushort)numInterval.Value;
		// This reverses the display offset: -120 to 80 is stored as 0 to 200.
		cluster.Threshold = (byte)(numThreshold.Value + 120);
		cluster.BelongGroup = (ushort)cbxGroup.SelectedValue;
		cluster.AuthKey = txbAuthKey.Text.Trim();
		// The list is reset to 16 terminator values and then filled in the order of selection. For
		// example, three selected channels fill slots 0 to 2, and slots 3 to 15 stay
		// ushort.MaxValue. Any selection beyond 16 is dropped.
		cluster.ScanList = Enumerable.Repeat(ushort.MaxValue, 16).ToArray();
		int counter = 0;
		foreach (KeyValuePair<int, string> kvp in selectedChannels) {
			if (counter >= cluster.ScanList.Length) {
				break;
			}
			cluster.ScanList[counter] = (ushort)kvp.Key;
			counter++;
		}
	}
	private void txbAuthKey_Validated(object sender, EventArgs e) {
		// full16 is 32 characters of "FF" repeated.
		IEnumerable<string> all16 = Enumerable.Repeat("FF", 16);
		string full16 = null;
		foreach (string element in all16) {
			full16 += element;
		}
		string current = txbAuthKey.Text.Trim();
		if (string.IsNullOrEmpty(current)) {
			txbAuthKey.Text = full16;
		} else if (current.Length < 32) {
			current += full16;
			txbAuthKey.Text = current.Substring(0, 32);
		}
	}
	private void clbSelectedChannelList_SelectedIndexChanged(object sender, EventArgs e) {
		if (clbSelectedChannelList.SelectedItem != null) {
			KeyValuePair<int, string> kvp = (KeyValuePair<int, string>)clbSelectedChannelList.SelectedItem;
			int key = kvp.Key;
			// A selected entry with key 65534 cannot be removed with the Deselect button.
			if (key == 65534) {
				btnDeselect.Enabled = false;
			} else {
				btnDeselect.Enabled = true;
			}
		}
	}
}
