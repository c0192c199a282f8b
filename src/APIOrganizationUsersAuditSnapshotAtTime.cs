/*
 * Holds organization-user audit entries recorded between two times. Each entry carries the
 * organization user's profile and the changed fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Renraro.APIService.Model
{
	public class APIOrganizationUsersAuditSnapshotAtTime
	{
		public DateTimeOffset FromDateTime { get; set; }

		public DateTimeOffset ToDateTime { get; set; }

		public List<APIOrganizationUsersAuditEntry> AuditEntries { get; set; } = new List<APIOrganizationUsersAuditEntry>();
	}


	public class APIOrganizationUsersAuditEntry : APIAuditEntry
	{
		public APIOrganizationUserAuditProfile OrgUserProfile { get; set; }
		/// <summary>
		/// Starts empty, so it is only null if a caller sets it to null.
		/// </summary>
		public List<APIAuditFieldChange> Changes { get; set; } = new List<APIAuditFieldChange>();
	}

	public class APIOrganizationUserAuditProfile
	{
		public string UserId { get; set; }
		public string Name { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// A plain bool, so it is false when no value was set.
		/// </summary>
		public bool IsActive { get; set; }
		//Organization
		public int? OrganizationId { get; set; }
		/// <summary>
		/// This is kept separate from UserId, and OrganizationId is nullable, so a user may have no
		/// organization.
		/// </summary>
		public string OrgUserId { get; set; }
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}
}
