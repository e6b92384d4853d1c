namespace DSP
{
    using System;
    using System.Drawing;
    /// <summary>
    /// Any plugin exposes all four role properties; PlType tells the host which of them to use.
    /// </summary>
    public interface DSPlugin
    {
        void Initialize();

        void Dispose();

        string UpdateUrl { get; }

        string Name { get; }

        string Author { get; }

        string Description { get; }

        bool Signed { get; }

        Image Icon { get; }

        /// <summary>
        /// Tells the host which single role property to read; the other role properties are not
        /// required to be set.
        /// </summary>
        PluginType PlType { get; }

        ITranslator Translator { get; }

        ILink Link { get; }

        ICommunication Communication { get; }

        IDebugger Debugger { get; }

        object SECURITY_DESCRIPTOR { get; }
    }

    /// <summary>
    /// Shared by the debugger and communication events so a plugin can ask the host for data and
    /// receive the result as the return value.
    /// </summary>
    public delegate object CommandHandler(string command, object data);

    /// <summary>
    /// The argument is the line at which execution stopped.
    /// </summary>
    public delegate void BreakPointReached(int line);

    public interface IDebugger
    {
        void Debug(string file);

        void Exit();

        /// <summary>
        /// Run executable.
        /// </summary>
        /// <param name="args">debug arguments</param>
        /// <returns>True if execution was successful</returns>
        bool Run(string args);

        /// <summary>
        /// Pause executable.
        /// </summary>
        /// <returns>True if execution was successful</returns>
        bool Pause();

        /// <summary>
        /// Stop debugger.
        /// </summary>
        /// <returns>True if execution was successful</returns>
        bool Stop();

        /// <summary>
        /// Set a breakpoint in code.
        /// </summary>
        /// <param name="line">Line of code to break</param>
        /// <returns>True if execution was successful</returns>
        bool SetBreakPoint(int line);

        /// <summary>
        /// Gets the value of the specified variable.
        /// </summary>
        /// <param name="var">Variable's name</param>
        /// <returns>True if execution was successful</returns>
        bool ShowVariable(string var);

        /// <summary>
        /// Sets the value of the specified variable (only accept string values).
        /// </summary>
        /// <param name="var">Variable's name.</param>
        /// <param name="value">The new value.</param>
        /// <returns>True if execution was successful</returns>
        bool SetVariable(string var, string value);

        /// <summary>
        /// Get the current call stack.
        /// </summary>
        /// <returns>A string containing the current call stack</returns>
        string GetStack();

        /// <summary>
        /// Event gets triggered if more informations are needed to perform a call.
        /// Note that this event maybe be triggered by another Thread than the User Interface Thread (if executed command runs on another Thread). So handle And have to test thread safety before access any UI element.
        /// </summary>
        event CommandHandler RessourceNeeded;

        /// <summary>
        /// Event gets triggered when the executable reach a breakpoint.
        /// Note that this event maybe be triggered by another Thread than the User Interface Thread (if executed command runs on another Thread). So handle And have to test thread safety before access any UI element.
        /// </summary>
        event BreakPointReached Broken;
    }

    /// <summary>
    /// Exchanges commands with the host; data may carry any object and its meaning depends on cmd.
    /// </summary>
    public interface ICommunication
    {
        void ExecuteCommand(string cmd, object data);

        void Receive();

        /// <summary>
        /// A handler may run on a thread other than the UI thread, so the same thread checks as for
        /// the debugger events apply.
        /// </summary>
        event CommandHandler RessourceNeeded;
    }

    /// <summary>
    /// The numeric values are part of the contract, so existing members must keep their numbers
    /// when new ones are added.
    /// </summary>
    public enum PluginType { Translator = 0, Debuggger = 1, Link = 2, Communication = 3 }

    public interface ITranslator
    {
        /// <summary>
        /// Reverse is expected to turn the output of Translate back into source text.
        /// </summary>
        string Translate(string code);

        string Reverse(string tcode);
    }

    public interface ILink
    {
        /// <summary>
        /// Has the signature of an EventHandler, so it can be wired straight to a menu item's Click
        /// event.
        /// </summary>
        void Click(object sender, EventArgs e);
    }
}
