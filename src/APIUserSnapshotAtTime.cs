/*
 * Captures a user's state at one point in time. It holds a profile plus the user's language
 * permissions, group memberships and permits. Every item has its own ValidFrom and ValidTo range.
 */
using System;
using System.Collections.Generic;

namespace Renraro.APIService.Model
{
	public class APIUserSnapshotAtTime
	{
		public DateTimeOffset PointInTime { get; set; }
		public APIUserProfileAtTime Profile { get; set; }
		/// <summary>
		/// The three lists start empty, so a user with no languages, groups or permits serializes
		/// as empty lists.
		/// </summary>
		public List<APIUserLanguageAtTime> Languages { get; set; } = new List<APIUserLanguageAtTime>();
		public List<APIUserGroupAtTime> Groups { get; set; } = new List<APIUserGroupAtTime>();
		public List<APIUserPermitAtTime> Permits { get; set; } = new List<APIUserPermitAtTime>();
	}

	public class APIUserProfileAtTime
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

	public class APIUserLanguageAtTime
	{
		public string Language { get; set; }
		/// <summary>
		/// A numeric permission value, with its display name kept alongside in PermissionName.
		/// </summary>
		public int Permissions { get; set; }
		public string PermissionName { get; set; }
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}

	public class APIUserGroupAtTime
	{
		public string GroupId { get; set; }
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}

	public class APIUserPermitAtTime
	{
		/// <summary>
		/// A numeric code paired with the readable PermitTypeName.
		/// </summary>
		public int PermitType { get; set; }
		public string PermitTypeName { get; set; }
		/// <summary>
		/// Nullable, so a permit entry can exist without an identifier.
		/// </summary>
		public Guid? PermitId { get; set; }
		public DateTimeOffset ValidFrom { get; set; }
		public DateTimeOffset ValidTo { get; set; }
	}
}
