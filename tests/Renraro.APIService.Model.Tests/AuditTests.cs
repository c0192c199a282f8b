/*
 * xUnit tests check how the audit log model types behave with Newtonsoft.Json. One test checks
 * which properties a fresh entry writes. Another checks that three entry types round-trip
 * unchanged. The rest check that user and audit snapshots read nested profiles, permits,
 * languages, groups and field changes from JSON. The tests share no state, so they can run in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renraro.Model.AuditLog;
using Xunit;

namespace Renraro.APIService.Model.Tests
{
	public class AuditTests
	{
		[Fact]
		public void AuditEntryLeavesOutUnsetFieldsButKeepsEmptySource()
		{
			// A default entry with nothing set must write exactly three properties, so unset
			// optional fields are left out while Source is still written, as an empty string.
			var written = JObject.FromObject(new APIAuthorizationAuditEntry());

			// Order() sorts the names so the check does not depend on the order properties are
			// written in.
			Assert.Equal(new[] { "GroupId", "Source", "TimestampUtc" }, written.Properties().Select(p => p.Name).Order());
			Assert.Equal("", (string)written["Source"]);
		}

		[Fact]
		public void AuditEntriesReadBackAsWritten()
		{
			// Each derived type is given one identifying field, UserId or GroupId, on top of the
			// seven shared fields set in the loop.
			APIAuditEntry[] entries =
			{
				new APIAuthenticationAuditEntry { UserId = "u1" },
				new APIUserManagementAuditEntry { UserId = "u2" },
				new APIAuthorizationAuditEntry { GroupId = "g1" }
			};
			foreach (var entry in entries)
			{
				entry.TimestampUtc = new DateTimeOffset(2026, 3, 1, 8, 30, 0, TimeSpan.FromHours(1));
				entry.Event = "Login";
				entry.PerformedByUserId = "admin";
				// The raw number is cast to the enum so the test only needs that value to survive,
				// whatever name it has.
				entry.Interface = (AuditSource)2;
				entry.UserAgent = "curl";
				entry.SessionId = "s1";
				entry.Source = "web";
				var json = JsonConvert.SerializeObject(entry);

				// Deserializing into entry.GetType() rather than the base type keeps the derived
				// UserId or GroupId when the JSON is read back.
				var read = (APIAuditEntry)JsonConvert.DeserializeObject(json, entry.GetType());

				// The count is 8: the seven shared fields set above plus the one identifying field
				// of each type.
				Assert.Equal(8, JObject.Parse(json).Count);
				Assert.Equal((AuditSource)2, read.Interface);
				// Writing the read object again must give the same JSON text, so both values and
				// property order survive the round trip.
				Assert.Equal(json, JsonConvert.SerializeObject(read));
			}
		}

		[Fact]
		public void UserSnapshotReadsItsState()
		{
			// Newtonsoft.Json accepts the single-quoted JSON used here, which keeps the literal
			// readable inside a C# string.
			var snapshot = JsonConvert.DeserializeObject<APIUserSnapshotAtTime>(
				"{'PointInTime':'2026-03-01T00:00:00Z','Profile':{'Id':'u1','Name':'Ann','IsActive':true,'FromAD':true}," +
				"'Languages':[{'Language':'en','Permissions':3}],'Groups':[{'GroupId':'g1'}]," +
				"'Permits':[{'PermitType':1,'PermitId':null},{'PermitType':2,'PermitId':'0f8fad5b-d9cb-469f-a165-70867728950e'}]}");

			Assert.Equal(new DateTimeOffset(2026, 3, 1, 0, 0, 0, TimeSpan.Zero), snapshot.PointInTime);
			Assert.True(snapshot.Profile.IsActive && snapshot.Profile.FromAD);
			Assert.Equal(3, snapshot.Languages.Single().Permissions);
			Assert.Equal("g1", snapshot.Groups.Single().GroupId);
			// A null PermitId reads back as null, while the string form in the next permit parses
			// to the same Guid.
			Assert.Null(snapshot.Permits[0].PermitId);
			Assert.Equal(Guid.Parse("0f8fad5b-d9cb-469f-a165-70867728950e"), snapshot.Permits[1].PermitId);
		}

		[Fact]
		public void AuditSnapshotsReadTheirEntries()
		{
			const string span = "'FromDateTime':'2026-01-01T00:00:00Z','ToDateTime':'2026-02-01T00:00:00Z'";
			const string entry = "'Event':'Update','PerformedByUserId':'admin','Interface':1,'Changes':[{'FieldName':'Name','OldValue':'Ann','NewValue':'Anna'}]";
			// The all-users snapshot spells its start field FromeDateTime, so the shared span
			// string is rewritten to that key for this type only.
			var all = JsonConvert.DeserializeObject<APIAllAuditSnapshotAtTime>(
				"{" + span.Replace("FromDateTime", "FromeDateTime") + ",'AuditEntries':[{" + entry + ",'UserProfile':{'Id':'u1'},'Permits':[{'PermitId':null}]}]}");
			var group = JsonConvert.DeserializeObject<APIGroupUsersAuditSnapshotAtTime>(
				"{" + span + ",'AuditEntries':[{" + entry + ",'GroupProfile':{'Id':'g1','Name':'Editors'}}]}");
			var organization = JsonConvert.DeserializeObject<APIOrganizationUsersAuditSnapshotAtTime>(
				"{" + span + ",'AuditEntries':[{" + entry + ",'OrgUserProfile':{'UserId':'u1','OrganizationId':7}}]}");

			Assert.Equal(new DateTimeOffset(2026, 1, 1, 0, 0, 0, TimeSpan.Zero), all.FromeDateTime);
			Assert.Equal("u1", all.AuditEntries.Single().UserProfile.Id);
			Assert.Null(all.AuditEntries[0].Permits.Single().PermitId);
			Assert.Equal("Editors", group.AuditEntries.Single().GroupProfile.Name);
			Assert.Equal(new DateTimeOffset(2026, 2, 1, 0, 0, 0, TimeSpan.Zero), group.ToDateTime);
			Assert.Equal(7, organization.AuditEntries.Single().OrgUserProfile.OrganizationId);
			// Each entry is paired with its Changes list and typed as the base APIAuditEntry, so
			// one loop can run the same checks for all three snapshot types.
			var read = new (APIAuditEntry, List<APIAuditFieldChange>)[]
			{
				(all.AuditEntries[0], all.AuditEntries[0].Changes),
				(group.AuditEntries[0], group.AuditEntries[0].Changes),
				(organization.AuditEntries[0], organization.AuditEntries[0].Changes)
			};
			foreach (var (auditEntry, changes) in read)
			{
				// Interface is written as 1 in the JSON and read as (AuditSource)1.
				Assert.Equal(("Update", "admin", (AuditSource)1), (auditEntry.Event, auditEntry.PerformedByUserId, auditEntry.Interface));
				Assert.Equal(("Name", "Ann", "Anna"), (changes.Single().FieldName, changes[0].OldValue, changes[0].NewValue));
			}
		}
	}
}
