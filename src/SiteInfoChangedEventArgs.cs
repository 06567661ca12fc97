/*
 * Carries the site record whose frequency list a grid edit has just changed.
 */
using System;
using System.Windows.Forms;
using TD930_Model;

public sealed class SiteInfoChangedEventArgs : EventArgs
{
	private DBT_SITE_INFO siteInfo;

	public SiteInfoChangedEventArgs(DBT_SITE_INFO info)
	{
		siteInfo = info;
	}

	public DBT_SITE_INFO GetSiteInfo()
	{
		return siteInfo;
	}
}
