/*
 * Defines the JSON shape of audit log entries as a base entry plus three subclasses. The base
 * entry holds the timestamp, event, acting user, interface, user agent, session and source. Each
 * subclass adds a single identifier: a user for authentication or user-management events, or a
 * group for authorization events. Most base fields tell Newtonsoft.Json to leave them out of the
 * output when they are null or equal to their type's default.
 */
using System;
using Newtonsoft.Json;
using Renraro.Model.AuditLog;

namespace Renraro.APIService.Model
{
	public class APIAuditEntry
	{
		public DateTimeOffset TimestampUtc { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Event { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string PerformedByUserId { get; set; }

		/// <summary>
		/// An enum counts as default when its value is 0, so an Interface of 0 is left out of the
		/// JSON.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public AuditSource Interface { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string UserAgent { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string SessionId { get; set; }

		/// <summary>
		/// This starts as an empty string rather than null, and an empty string is not a string's
		/// default, so it is still written unless set to null.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
		public string Source { get; set; } = string.Empty;
	}

	public class APIAuthenticationAuditEntry : APIAuditEntry
	{
		public string UserId { get; set; }
	}

	public class APIUserManagementAuditEntry : APIAuditEntry
	{
		public string UserId { get; set; }
	}

	public class APIAuthorizationAuditEntry : APIAuditEntry
	{
		public string GroupId { get; set; }
	}

	/// <summary>
	/// This carries request context as plain strings, with no JSON attributes.
	/// </summary>
	public class APIAuditEventContext
	{
		public string Source { get; set; }
		public string Location { get; set; }
		public string UserAgent { get; set; }
		public string CorrelationId { get; set; }
		public string SessionId { get; set; }
		public string Notes { get; set; }
	}

}

namespace Renraro.Model.AuditLog
{
	public enum AuditSource
	{
	}
}
