/*
 * Holds group audit entries recorded between two times, where each entry carries the group's
 * profile and a list of field changes.
 */
using System;
using System.Collections.Generic;

namespace Renraro.APIService.Model
{
	public class APIGroupUsersAuditSnapshotAtTime
	{
		public DateTimeOffset FromDateTime { get; set; }

		public DateTimeOffset ToDateTime { get; set; }

		/// <summary>
		/// Starts as an empty list, so a new snapshot with no entries has an empty list rather than
		/// null.
		/// </summary>
		public List<APIGroupUsersAuditEntry> AuditEntries { get; set; } = new List<APIGroupUsersAuditEntry>();
	}

	public class APIGroupUsersAuditEntry : APIAuditEntry
	{
		public APIGroupAuditProfile GroupProfile { get; set; }
		public List<APIAuditFieldChange> Changes { get; set; } = new List<APIAuditFieldChange>();
	}

	public class APIGroupAuditProfile
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// This pair gives the period during which this profile state held.
		/// </summary>
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}
}
