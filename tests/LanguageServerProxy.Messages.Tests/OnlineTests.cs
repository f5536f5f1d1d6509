/*
 * Exercises the online-mode messages against a simulated device. One test walks a debug session:
 * it connects, gets the session id from the callback, then sends breakpoint, step and disconnect
 * messages that carry that id. The other keeps device memory in a dictionary keyed by variable
 * hash, plus a set of forced hashes. Each message there is answered by changing or reading that
 * state and then running its callback. The ordered log records both sides.
 */
using System.Collections.Immutable;
using LanguageServerProxy.Messages.OnlineMode;
using LanguageServerProxy.Messages.OnlineMode.Requests;
using LanguageServerProxy.Messages.OnlineMode.Responses;
using Xunit;

namespace LanguageServerProxy.Messages.Tests;

public class OnlineTests
{
	[Fact]
	public async Task Session_connects_sets_breakpoints_steps_and_disconnects()
	{
		var log = new Log();
		// Starts at 0 and becomes 17 only when the connect callback runs; messages built
		// afterwards capture 17, while any built before the await would capture 0.
		var session = 0;
		var connect = new ConnectToOnlineSession { DeviceSessionId = 1, ConnectionPoint = "plc", OnSuccess = id => { session = id; return log.Note($"connected {id}"); } };
		await connect.OnSuccess(17);

		var locations = new BreakpointLocationsRequest
		{
			SessionId = session, FileNames = ["main.st"],
			OnSuccess = log.On<BreakpointLocationsResponse>(r => string.Join(";", r.Locations.Select(l => $"{l.FileName} {l.Range.Start.Line}"))),
		};
		// Success and failure callbacks are passed to the constructor here, unlike the other
		// messages, which set them through initializers.
		var set = new SetBreakpointsCommand(log.On<SetBreakpointsResult>(r => string.Join(";", r.Breakpoints.Select(b => $"set {b.FileName} {b.LineNumber}:{b.Offset}"))), log.On("set failed"))
		{
			SessionId = session, Parameters = [new BreakpointParameters { FileName = "main.st", LineNumber = 3, Offset = 4 }],
		};
		// Reuses the same parameter array, so exactly the breakpoints just set are removed.
		var remove = new RemoveBreakpointsCommand { SessionId = session, Parameters = set.Parameters, OnSuccess = log.On("removed") };
		// All four are held through the shared Command base, so the loop can run each OnSuccess
		// without knowing the step kind.
		Command[] steps =
		[
			new StepIntoCommand { SessionId = session, ProgramFileNames = ["main.st"], OnSuccess = log.On("stepped into") },
			new StepOverCommand { SessionId = session, ProgramFileNames = ["main.st"], OnSuccess = log.On("stepped over") },
			new StepOutCommand { SessionId = session, ProgramFileNames = ["main.st"], OnSuccess = log.On("stepped out") },
			new ContinueExecutingCommand { SessionId = session, OnSuccess = log.On("continued") },
		];
		// Disconnect reports through OnDisconnected rather than OnSuccess.
		var disconnect = new DisconnectFromOnlineSession { SessionId = session, OnDisconnected = log.On("disconnected") };

		// The proxy's side: each answer is made from what the message carries.
		await locations.OnSuccess(new BreakpointLocationsResponse
		{
			Locations = [.. locations.FileNames.Select(f => new BreakpointLocation { FileName = f, Range = new Range(new Position(3, 0), new Position(3, 9)) })],
		});
		await set.OnSuccess(new SetBreakpointsResult
		{
			Breakpoints = [.. set.Parameters.Select(p => new Breakpoint { FileName = p.FileName, LineNumber = p.LineNumber, Offset = p.Offset })],
		});
		await remove.OnSuccess();
		foreach (var step in steps)
			await step.OnSuccess();
		await disconnect.OnDisconnected();

		// Confirms that the id from the connect callback reached messages created after it.
		Assert.Equal(17, remove.SessionId);
		Assert.Equal(
		[
			"connected 17", "main.st 3", "set main.st 3:4", "removed",
			"stepped into", "stepped over", "stepped out", "continued", "disconnected",
		], log);
	}

	[Fact]
	public async Task Variables_are_listed_read_written_verified_forced_and_unforced()
	{
		// The proxy's side: a device's memory, by variable hash.
		var memory = new Dictionary<string, string> { ["main"] = "", ["main.count"] = "0", ["main.run"] = "FALSE" };
		// Holds the hashes written with Fix set; the unforce step empties it again.
		var forced = new HashSet<string>();
		// Passes the hash into two slots, so Label and Hash print the same; FixValue repeats the
		// stored value only for forced hashes, otherwise it is null and prints as empty text.
		VariableItem Item(string hash) => new(default, hash, hash, "INT", hash == "main", true, true, memory[hash], forced.Contains(hash) ? memory[hash] : null!);
		var log = new Log();
		string Items(ImmutableArray<VariableItem> items) => string.Join(";", items.Select(i => $"{i.Label}={i.Value}"));

		var root = new RequestRootOnlineVariables { SessionId = 1, FileName = "main.st", OnSuccess = log.On<ImmutableArray<VariableItem>>(Items) };
		var programRoot = new RequestProgramRootOnlineVariables { SessionId = 1, ProgramFileName = "main.st", OnSuccess = log.On<ImmutableArray<VariableItem>>(Items) };
		// "main" stores an empty string, so both root requests log "main=".
		await root.OnSuccess([Item("main")]);
		await programRoot.OnSuccess([Item("main")]);
		var children = new RequestChildrenVariables { SessionId = 1, OwnerVariableHash = "main", OnSuccess = log.On<ImmutableArray<VariableItem>>(Items) };
		// Selects children by the "main." prefix, so main.count and main.run match, while "main"
		// itself does not because the dot is required.
		await children.OnSuccess([.. memory.Keys.Where(k => k.StartsWith(children.OwnerVariableHash + ".")).Select(Item)]);

		var write = new WriteOnlineVariableValue
		{
			SessionId = 1, PreparedData = new PreparedOnlineVariableData { VariableHash = "main.count", Value = "5" },
			OnSuccessfully = log.On("written"), OnFailure = log.On("write failed"),
		};
		// Memory is updated before the callback runs, so later reads see 5.
		memory[write.PreparedData.VariableHash] = write.PreparedData.Value;
		await write.OnSuccessfully();
		var writeMany = new WriteOnlineVariableValues
		{
			SessionId = 1, OnWritten = log.On("written many"),
			PreparedData = [new() { VariableHash = "main.count", Value = "7", Fix = true }, new() { VariableHash = "main.run", Value = "TRUE" }],
		};
		foreach (var data in writeMany.PreparedData)
		{
			memory[data.VariableHash] = data.Value;
			// Only the first entry sets Fix, so main.count becomes forced at 7 and main.run stays
			// unforced at TRUE.
			if (data.Fix)
				forced.Add(data.VariableHash);
		}
		await writeMany.OnWritten();

		var verify = new VerifyOnlineVariableValueCommand { SessionId = 1, VariableHash = "main.run", Value = "maybe", OnSuccess = log.On("valid"), OnFailure = log.On("invalid") };
		// "maybe" is neither TRUE nor FALSE, so the failure callback runs and "invalid" is logged.
		await (verify.Value is "TRUE" or "FALSE" ? verify.OnSuccess() : verify.OnFailure());
		var values = new RequestOnlineVariableValues { SessionId = 1, VariableHashes = ["main.count", "main.run"], OnSuccess = log.On<VariableItem>(i => $"{i.Hash}={i.Value} forced {i.FixValue}") };
		// The callback runs once per hash, giving one log line per variable; main.run is not
		// forced, so its line ends in "forced " with nothing after it.
		foreach (var hash in values.VariableHashes)
			await values.OnSuccess(Item(hash));
		var force = new RequestForceVariables { SessionId = 1, OnSuccess = log.On<ImmutableArray<string>>(h => "forced " + string.Join(";", h)) };
		await force.OnSuccess([.. forced]);
		var unforce = new UnforceOnlineVariables { SessionId = 1, VariableHashes = ["main.count"], OnUnforced = log.On("unforced") };
		// Removing main.count leaves the forced set empty, which the next assertion checks.
		forced.ExceptWith(unforce.VariableHashes);
		await unforce.OnUnforced();

		Assert.Empty(forced);
		Assert.Equal(
		[
			"main=", "main=", "main.count=0;main.run=FALSE", "written", "written many", "invalid",
			"main.count=7 forced 7", "main.run=TRUE forced ", "forced main.count", "unforced",
		], log);
	}
}
