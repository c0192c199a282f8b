/*
 * Holds audit entries recorded over a time window. Each entry carries the user's profile, the
 * changed fields, and the user's languages, groups and permits as they stood, reusing the same
 * point-in-time types as the user snapshot.
 */
using System;
using System.Collections.Generic;

namespace Renraro.APIService.Model
{
	public class APIAllAuditSnapshotAtTime
	{
		/// <summary>
		/// The property name is spelled FromeDateTime, unlike the FromDateTime used by the other
		/// snapshot classes.
		/// </summary>
		public DateTimeOffset FromeDateTime { get; set; }

		public DateTimeOffset ToDateTime { get; set; }

		public List<APIAuditEntryWithUserState> AuditEntries { get; set; } = new List<APIAuditEntryWithUserState>();

	}

	public class APIAuditEntryWithUserState : APIAuditEntry
	{
		public APIAuditUserProfile UserProfile { get; set; }
		/// <summary>
		/// All four lists start empty, so an entry with nothing recorded for one of them has an
		/// empty list rather than null.
		/// </summary>
		public List<APIAuditFieldChange> Changes { get; set; } = new List<APIAuditFieldChange>();
		public List<APIUserLanguageAtTime> Languages { get; set; } = new List<APIUserLanguageAtTime>();
		public List<APIUserGroupAtTime> Groups { get; set; } = new List<APIUserGroupAtTime>();
		public List<APIUserPermitAtTime> Permits { get; set; } = new List<APIUserPermitAtTime>();
	}

	public class APIAuditUserProfile
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Email { get; set; }
		public string Description { get; set; }
		public string WindowsDomainUser { get; set; }
		public bool IsActive { get; set; }
		public string DefaultCompany { get; set; }
		public bool FromAD { get; set; }
		public string InterfaceLanguage { get; set; }
		public string DataLanguage { get; set; }
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}

	public class APIAuditFieldChange
	{
		/// <summary>
		/// Both values are kept as strings whatever the field's type, and either may be null.
		/// </summary>
		public string FieldName { get; set; }
		public string OldValue { get; set; }
		public string NewValue { get; set; }
	}
}
