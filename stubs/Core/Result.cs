// Stand-in for the vendor framework (Welririx.Core): the result of a business call, its severities and
// codes. Written from the callers in src/; one member a meaning (see DESIGN.md, "One thing, one name").
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
    /// <summary>How bad a result entry is. Information and Warning leave a result successful.</summary>
    public enum ResultSeverity
    {
        Information = 0,
        Warning = 1,
        Error = 2,
        /// <summary>Severe, critical or fatal: an error that stops the work.</summary>
        Fatal = 3
    }

    /// <summary>The framework's own result codes.</summary>
    public static class ResultCode
    {
        public const long Success = 0;
        /// <summary>GetChild made a new child: the caller sets its foreign key.</summary>
        public const long NewInstance = 30;
        public const long NoDataFound = 100;
        public const long Component_ErrorRequired = 28001;
        public const long Component_ErrorInvalidValue = 28011;
        public const long Component_ErrorAddingObjectSQL = 28021;
        public const long Component_ErrorUpdatingObjectSQL = 28022;
        public const long Component_ErrorDeletingObjectSQL = 28023;
        public const long Component_ErrorTransaction = 28030;
        public const long Component_ErrorNotFound = 28040;
        public const long Component_ErrorNotEffective = 28050;
    }

    /// <summary>One message of a result.</summary>
    [Serializable]
    public class ResultEntry
    {
        public long Code;
        public ResultSeverity Severity;
        public string Message;
        public Exception Exception;

        public override string ToString()
        {
            return Code + " " + Severity + ": " + Message;
        }
    }

    /// <summary>
    /// The outcome of a call: a list of entries. Add merges another result into this one and answers this one.
    /// </summary>
    [Serializable]
    public class Result
    {
        private readonly List<ResultEntry> _entries = new List<ResultEntry>();

        public Result() { }

        public Result(long code, ResultSeverity severity, string message)
        {
            _entries.Add(new ResultEntry { Code = code, Severity = severity, Message = message });
        }

        /// <summary>An error with a message.</summary>
        public Result(long code, string message) : this(code, ResultSeverity.Error, message) { }

        /// <summary>An entry with a message and the exception behind it.</summary>
        /// <summary>A result with a message, its source object and a detail text (kept in the message only).</summary>
        public Result(long code, ResultSeverity severity, string message, object source, string detail) : this(code, severity, message) { }

        public Result(long code, ResultSeverity severity, string message, Exception ex) : this(code, severity, message)
        {
            _entries[0].Exception = ex;
            Trace(ex);
        }

        /// <summary>WAM_TRACE=1 prints the exception behind a result to standard error.</summary>
        private static void Trace(Exception ex)
        {
            if (ex != null && Environment.GetEnvironmentVariable("WAM_TRACE") == "1") Console.Error.WriteLine("TRACE: " + ex);
        }

        /// <summary>An entry whose message is the local string NAME (of the component SOURCE).</summary>
        public Result(object source, long code, ResultSeverity severity, string name)
            : this(code, severity, ServerApplication.Strings.LoadLocalString(name)) { }

        /// <summary>An entry for the exception EX (raised in SOURCE).</summary>
        public Result(object source, long code, ResultSeverity severity, Exception ex) : this(code, severity, ex) { }

        public Result(long code, ResultSeverity severity, Exception ex)
            : this(code, severity, ex == null ? null : ex.Message)
        {
            _entries[0].Exception = ex;
            Trace(ex);
        }

        /// <summary>A new, empty, successful result.</summary>
        public static Result Success { get { return new Result(); } }

        /// <summary>A successful result that says the row asked for was not there.</summary>
        public static Result NoDataFound
        {
            get { return new Result(ResultCode.NoDataFound, ResultSeverity.Warning, "No data found."); }
        }

        /// <summary>A successful result that says a new child instance was created (code 30).</summary>
        public static Result NewInstanceCreated
        {
            get { return new Result(ResultCode.NewInstance, ResultSeverity.Information, "New instance created."); }
        }

        public IList<ResultEntry> Entries { get { return _entries; } }

        public bool IsSuccess
        {
            get { return _entries.All(e => e.Severity < ResultSeverity.Error); }
        }

        public bool HasFailed { get { return !IsSuccess; } }

        public bool IsNoDataFound
        {
            get { return _entries.Any(e => e.Code == ResultCode.NoDataFound); }
        }

        /// <summary>The code of the worst entry; 0 when there is none.</summary>
        public long Code
        {
            get { var e = Worst; return e == null ? 0 : e.Code; }
        }

        public ResultSeverity Severity
        {
            get { var e = Worst; return e == null ? ResultSeverity.Information : e.Severity; }
        }

        public string Description
        {
            get { return string.Join("; ", _entries.Where(e => !string.IsNullOrEmpty(e.Message)).Select(e => e.Message)); }
        }

        public string Message { get { return Description; } }

        public int Count { get { return _entries.Count; } }

        public bool HasCode(long code)
        {
            return _entries.Any(e => e.Code == code);
        }

        /// <summary>The entry I; an empty success entry where there is none.</summary>
        public ResultEntry this[int i]
        {
            get { return i < _entries.Count ? _entries[i] : new ResultEntry(); }
        }

        private ResultEntry Worst
        {
            get { return _entries.OrderByDescending(e => e.Severity).FirstOrDefault(); }
        }

        /// <summary>Adds the entries of another result to this one and answers this one.</summary>
        public Result Add(Result other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                _entries.AddRange(other._entries);
            }
            else if (ReferenceEquals(other, this))
            {
                _entries.AddRange(_entries.ToList());
            }
            return this;
        }

        /// <summary>A new result holding the entries of both.</summary>
        public static Result operator +(Result a, Result b)
        {
            var r = new Result();
            if (a != null) r._entries.AddRange(a._entries);
            if (b != null) r._entries.AddRange(b._entries);
            return r;
        }

        /// <summary>Throws a ResultException where the result failed.</summary>
        public void Assert()
        {
            if (!IsSuccess) throw new ResultException(this);
        }

        public override string ToString()
        {
            return IsSuccess && _entries.Count == 0 ? "Success" : string.Join(Environment.NewLine, _entries);
        }
    }

    /// <summary>An exception that carries a result.</summary>
    public class ResultException : Exception
    {
        public ResultException(Result result)
            : base(result == null ? "" : result.Description)
        {
            Result = result;
        }

        public ResultException(string message, Result result)
            : base(message + (result == null ? "" : ": " + result.Description))
        {
            Result = result;
        }

        public Result Result { get; private set; }
    }
}
