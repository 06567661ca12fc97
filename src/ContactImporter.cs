/*
 * Loads a contact export, picked by the user, from a JSON file into Contacts. DataContract
 * attributes map the JSON names onto the organization and device lists. After deserialization,
 * TryLoadContacts calls Associate, which turns each device's organization id strings into
 * Organization objects through the list lookups. Until that call, those object fields stay unset.
 * Device and Organization each derive a numeric id from their DmrID string when first asked and
 * cache it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
internal sealed partial class ContactImporter
{
	[DataContract]
	public class Contacts
	{
		[DataMember(Name = "orgs")]
		public ContactImporter.OrganizationList Organizations = new ContactImporter.OrganizationList();

		[DataMember(Name = "devices")]
		public ContactImporter.DeviceList Devices = new ContactImporter.DeviceList();

		[DataMember(Name = "exportUser")]
		public string Supplier = string.Empty;

		[DataMember(Name = "exportTime")]
		public string Time = string.Empty;

		/// <summary>
		/// This must run after deserialization, because the JSON carries only ids. Each device's
		/// own organization is looked up among non-virtual organizations and becomes null when none
		/// matches. Its virtual ids are looked up only among virtual organizations, and ids with no
		/// match are dropped, so the list can be shorter than the id array.
		/// </summary>
		public void Associate()
		{
			foreach (ContactImporter.Device current in this.Devices)
			{
				current.Organization = this.Organizations.FindByDmrId(current.OrganizationDmrID, false);
				// When the JSON has no virOrgsDmrId, VirtualOrganizations stays null rather than
				// becoming an empty list.
				if (current.VirtualOrganizationsDmrID != null)
				{
					current.VirtualOrganizations = new List<ContactImporter.Organization>();
					string[] virtualOrganizationsDmrID = current.VirtualOrganizationsDmrID;
					for (int i = 0; i < virtualOrganizationsDmrID.Length; i++)
					{
						string virtualDmrId = virtualOrganizationsDmrID[i];
						ContactImporter.Organization organization = this.Organizations.FindByDmrId(virtualDmrId, true);
						if (organization != null)
						{
							current.VirtualOrganizations.Add(organization);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// The organizations of the file.
	/// </summary>
	public class OrganizationList : List<Organization>
	{
		public Organization FindByDmrId(string dmrId, bool isVirtual)
		{
			// List.Find returns the first match or null. The virtual flag must match as well, so a
			// virtual and a non-virtual organization can share a DmrID without clashing.
			return Find(o => o.DmrID == dmrId && o.IsVirtual == isVirtual);
		}

		public Organization FindByName(string name)
		{
			return Find(o => o.Name == name);
		}
	}

	/// <summary>
	/// The devices of the file.
	/// </summary>
	public class DeviceList : List<Device>
	{
		/// <summary>
		/// The devices whose own organization has this DMR id.
		/// </summary>
		public DeviceList FindByOrganization(string orgDmrId)
		{
			// Always a new list, which is empty when no device matches.
			DeviceList devices = new DeviceList();
			devices.AddRange(FindAll(d => d.OrganizationDmrID == orgDmrId));
			return devices;
		}

		public Device FindByName(string name)
		{
			return Find(d => d.Name == name);
		}
	}

	[DataContract]
	public class Device
	{
		[DataMember(Name = "selfId")]
		public string Name = string.Empty;

		[DataMember(Name = "dmrId")]
		public string DmrID = string.Empty;

		[DataMember(Name = "orgDmrId")]
		public string OrganizationDmrID = string.Empty;

		[DataMember(Name = "virOrgsDmrId")]
		public string[] VirtualOrganizationsDmrID;

		public ContactImporter.Organization Organization;

		public List<ContactImporter.Organization> VirtualOrganizations;

		private int number;

		public int Number
		{
			get
			{
                try
                {
                    if (string.IsNullOrEmpty(this.DmrID))
                    {
                        return 0;
                    }
                    // Zero marks the cache as unset, so an id that parses to 0 is parsed again on
                    // every read.
                    if (this.number == 0)
                    {
                        // Drops the first two characters and parses the rest as hex: "0x0100"
                        // gives "0100", then 256. A string shorter than two characters, or one
                        // with non-hex digits, throws here and the property yields 0.
                        string value = this.DmrID.Substring(2);
                        this.number = Convert.ToInt32(value, 16);
                    }
                    return this.number;
                }
                catch
                {
                    return 0;
                }
			}
		}
	}

	[DataContract]
	public class Organization
	{
		[DataMember(Name = "orgShortName")]
		public string Name = string.Empty;

		[DataMember(Name = "dmrId")]
		public string DmrID = string.Empty;

		[DataMember(Name = "orgIsVirtual")]
		public int VirtualMark;

		private int number;

		public bool IsVirtual
		{
			get
			{
                // Only the value 1 counts as virtual; any other number, including the default 0
                // when the field is absent, does not.
                return this.VirtualMark == 1;
			}
		}

		public int Number
		{
			get
			{
                try
                {
                    if (string.IsNullOrEmpty(this.DmrID))
                    {
                        return 0;
                    }
                    if (this.number == 0)
                    {
                        // Same parsing and zero-as-unset caching as Device.Number.
                        string value = this.DmrID.Substring(2);
                        this.number = Convert.ToInt32(value, 16);
                    }
                    return this.number;
                }
                catch
                {
                    return 0;
                }
			}
		}
	}

    /// <summary>
    /// Returns false when the user cancels the dialog. It also returns false when opening, reading,
    /// deserializing or associating throws, because the catch swallows every exception.
    /// </summary>
    public static bool TryLoadContacts(ref Contacts contacts)
    {
        try
        {
            bool result;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = AppPaths.GetUserDataFolder();
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    result = false;
                    return result;
                }
                string fileName = openFileDialog.FileName;
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    List<Type> list = new List<Type>();
                    list.Add(typeof(Organization));
                    list.Add(typeof(Device));
                    // Organization and Device are passed to the serializer as known types
                    // alongside the root Contacts type.
                    DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(Contacts), list);
                    // contacts is replaced before Associate runs, so if Associate throws, the
                    // caller's reference already holds the new object while false is returned.
                    contacts = (Contacts)dataContractJsonSerializer.ReadObject(fileStream);
                    contacts.Associate();
                    fileStream.Close();
                }
                result = true;
                return result;
            }
        }
        catch
        {
        }
        return false;
    }
}
