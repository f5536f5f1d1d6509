/*
 * Checks how failure and stop callbacks connect across the old and new forms. A handler given
 * through the obsolete OnFailure runs when OnFailureV2 is invoked, and it receives a fresh
 * InvalidOperationException. Reading OnFailure gives null until OnFailureV2 is set, and afterwards
 * it forwards to OnFailureV2. A stop message reports through OnStopped once it is matched as
 * StopV2.
 */
using LanguageServerProxy.Messages.Requests;
using Xunit;

namespace LanguageServerProxy.Messages.Tests;

public class CallbackTests
{
	/// <summary>
	/// These empty subclasses make the abstract bases constructible, so only their inherited
	/// callback logic is tested.
	/// </summary>
	private sealed class LegacyCommand : CommandEx { }

	private sealed class LegacyQuery : CommandEx<int> { }

	[Fact]
	public async Task A_handler_set_through_OnFailure_runs_with_an_InvalidOperationException_when_OnFailureV2_runs()
	{
		var seen = new List<Exception>();
		Func<Exception, Task> handler = e => { seen.Add(e); return Task.CompletedTask; };

		// The handler never sees the caller's exception because the wrapper creates its own, so
		// only the exception type can be asserted.
		await new LegacyCommand { OnFailure = handler }.OnFailureV2();
		await new LegacyQuery { OnFailure = handler }.OnFailureV2();
		await new CompletionListRequest { OnFailure = handler }.OnFailureV2();

		Assert.Equal(3, seen.Count);
		Assert.All(seen, e => Assert.IsType<InvalidOperationException>(e));
	}

	[Fact]
	public async Task Reading_OnFailure_gives_null_while_OnFailureV2_is_unset_and_else_runs_OnFailureV2()
	{
		var log = new Log();

		Assert.Null(new LegacyCommand { OnSuccess = log.On("done") }.OnFailure);
		Assert.Null(new LegacyQuery { OnSuccess = _ => Task.CompletedTask }.OnFailure);
		Assert.Null(new DiagnosticsRequest { OnSuccess = _ => Task.CompletedTask }.OnFailure);

		// The TimeoutException passed here is discarded by the getter's delegate; only the label
		// logged by OnFailureV2 shows that the call went through.
		await new LegacyCommand { OnFailureV2 = log.On("command") }.OnFailure(new TimeoutException());
		await new LegacyQuery { OnFailureV2 = log.On("query") }.OnFailure(new TimeoutException());
		await new DiagnosticsRequest { OnFailureV2 = log.On("request") }.OnFailure(new TimeoutException());

		Assert.Equal(["command", "query", "request"], log);
	}

	[Fact]
	public async Task Server_stop_reports_through_OnStopped()
	{
		var log = new Log();
		// Because the variable is declared as Stop, OnStopped is reachable only through the StopV2
		// pattern match below.
		Stop message = new StopV2(log.On("stopped"));

		if (message is StopV2 stop)
			await stop.OnStopped();

		Assert.Equal(["stopped"], log);
	}
}
