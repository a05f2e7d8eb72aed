using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PeldeZo {
    /// <summary>
    /// Remove drops comment characters; Replace turns each one into a space but keeps tabs and line
    /// breaks, so positions stay the same.
    /// </summary>
    internal enum UncommentType {
        Remove,
        Replace
    }

    internal class Uncommenter {

        private enum Status {
            Normal,
            SingleLineComment,
            MultiLineComment,
            InsideString
        }

        /// <summary>
        /// Each comment gets its line from the count of '\n' characters seen before it ends,
        /// counted from zero.
        /// </summary>
        internal List<Comment> Comments { get; private set; }

        private readonly UncommentType _uncommentType;

        /// <summary>
        /// Removes whitespace-only lines at the start and end, collapses runs of them to one, and
        /// turns the survivors into empty lines.
        /// </summary>
        private static string StylizeLines(string input) {
            if (input == null) {
                throw new ArgumentNullException("input");
            }

            // Splitting on each newline character with RemoveEmptyEntries already drops wholly
            // empty lines. Only whitespace-only lines, such as comment lines blanked by Replace,
            // reach the steps below.
            List<string> lineList = input.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();

            // With fewer than two pieces the input comes back exactly as given.
            if (lineList.Count >= 2) {
                #region Remove first/last empty lines

                List<int> linesToDelete = new List<int>();
                string[] lines = lineList.ToArray();
                // Example: for ["a", " ", "  ", "b", " "], i=1 marks 2 (empty after empty) and i=3
                // marks 4 (last line). That leaves ["a", " ", "b"].
                for (int i = 0; i < lines.Length - 1; i++) {
                    string currentLine = lines[i];
                    string nextLine = lines[i + 1];

                    // if the text starts with an empty line, remove it
                    if (i == 0 && string.IsNullOrWhiteSpace(currentLine)) {
                        linesToDelete.Add(0);
                    }

                    // remove the next line if it is empty and follows an empty line or is the last one
                    if (string.IsNullOrWhiteSpace(currentLine) || i == lines.Length - 2) {
                        if (string.IsNullOrWhiteSpace(nextLine)) {
                            linesToDelete.Add(i + 1);
                        }
                    }
                }

                int[] iDeleteList = linesToDelete.ToArray();
                // Indices were added in ascending order without duplicates, so removing from the
                // back keeps the remaining indices valid.
                for (int j = iDeleteList.Length - 1; j >= 0; j--) {
                    lineList.RemoveAt(iDeleteList[j]);
                }
                #endregion

                #region Clear white spaces in empty lines
                List<string> outLines = (
                    from line
                    in lineList
                    select
                        !string.IsNullOrWhiteSpace(line)
                            ? line
                            : string.Empty
                )
                    .ToList();
                #endregion

                // Rejoining with Environment.NewLine also normalises every line ending.
                input = string.Join(Environment.NewLine, outLines);
            }

            return input;
        }

        internal Uncommenter(UncommentType type) {
            _uncommentType = type;
            Comments = new List<Comment>();
        }

        /// <summary>
        /// In Replace mode every input character is appended once, so the output has the same
        /// length unless compressWhiteLines reshapes it.
        /// </summary>
        internal string Process(string input, bool compressWhiteLines = false) {
            if (input == null) {
                throw new ArgumentNullException("input");
            }

            StringBuilder result = new StringBuilder();
            Status status = Status.Normal;  // The current working mode

            // Fields used to track by line count
            bool skipNextReturn = false;
            // Number of '\n' seen so far, which is the zero-based current line.
            int lineCount = 0;
            // Text of the comment being read, without its delimiters.
            StringBuilder comm = new StringBuilder();

            for (int i = 0; i < input.Length; i++) {
                bool flush = false;
                char c = input[i];
                char? prevChar = null, nextChar = null;

                if (i > 0) {
                    prevChar = input[i - 1];
                }
                if (i + 1 < input.Length) {
                    nextChar = input[i + 1];
                }

                #region Comment tracking for line indexing
                // If recording a comment
                if (status == Status.SingleLineComment || status == Status.MultiLineComment) {
                    bool add = true;
                    if (status == Status.SingleLineComment) {
                        // The opening '/' is never recorded because the status is still Normal at
                        // that point. Slashes right after // are skipped while comm is empty, so
                        // "/// x" records " x".
                        if (c == '/' && prevChar == '/' && comm.Length == 0) {
                            add = false;
                        }
                        if (c == '\r' || c == '\n') {
                            add = false;
                        }
                    }
                    else if (status == Status.MultiLineComment) {
                        if (c == '*' && prevChar == '/') {
                            add = false;
                        }
                        if (c == '/' && prevChar == '*') {
                            add = false;
                        }
                        if (c == '*' && nextChar == '/') {
                            add = false;
                        }
                    }

                    if (add) {
                        comm.Append(c);
                    }
                }
                #endregion

                switch (c) {
                    /*************** '/' ***************/
                    case '/':
                        // The first '/' of a comment opener is not kept. Inside a string both
                        // characters are ordinary text.
                        if (nextChar == '/') {
                            if (status == Status.Normal) {
                                status = Status.SingleLineComment;
                                if (prevChar == '\n' && _uncommentType == UncommentType.Remove) {
                                    // A comment starting a line takes its line break with it
                                    skipNextReturn = true;
                                }
                            }
                            if (status == Status.InsideString) {
                                flush = true;
                            }
                        }
                        else if (nextChar == '*') {
                            if (status == Status.Normal) {
                                status = Status.MultiLineComment;
                            }
                            if (status == Status.InsideString) {
                                flush = true;
                            }
                        }
                        else if (prevChar == '*') {
                            if (status == Status.MultiLineComment) {
                                status = Status.Normal;

                                // Track the comment
                                Comments.Add(new Comment(lineCount, comm.ToString(), Comment.CommentType.MultiLine));
                                comm.Clear();
                            }
                            if (status == Status.InsideString) {
                                flush = true;
                            }
                        }
                        else {
                            if (status == Status.Normal || status == Status.InsideString) {
                                flush = true;
                            }
                        }

                        break;

                    /*************** '"' ***************/
                    case '"':
                        // Quotes inside comments are ignored. Otherwise the quote is kept and
                        // either opens a string or may close one.
                        if (status != Status.SingleLineComment && status != Status.MultiLineComment) {
                            flush = true;
                            if (status == Status.Normal) {
                                status = Status.InsideString;
                            }
                            else if (status == Status.InsideString) {
                                int backslashes = 0;
                                // Counts the backslashes just before the quote, stopping at index
                                // 0. With "a\\" the count is 2 (even) and the string closes; with
                                // \" it is 1 and the string goes on.
                                while (backslashes < i && input[i - 1 - backslashes] == '\\') {
                                    backslashes++;
                                }
                                if (backslashes % 2 == 0) {           // if the character was not escaped
                                    status = Status.Normal;
                                }
                            }
                        }
                        break;

                    /*************** '\r' ***************/
                    case '\r':
                        // In Remove mode a '\r' is dropped only for a whole-line // comment or
                        // inside a block comment, which joins those lines.
                        if (!skipNextReturn || _uncommentType != UncommentType.Remove) {
                            if (status != Status.MultiLineComment || _uncommentType != UncommentType.Remove) {
                                flush = true;
                            }
                        }
                        break;

                    /*************** '\n' ***************/
                    case '\n':
                        // Counted before recording, so the // comment gets lineCount - 1, the line
                        // it was on.
                        lineCount++;
                        if (status == Status.SingleLineComment) {
                            status = Status.Normal;

                            // Track the comment
                            Comments.Add(new Comment(lineCount - 1, comm.ToString(), Comment.CommentType.SingleLine));

                            comm.Clear();
                        }

                        if (skipNextReturn && _uncommentType == UncommentType.Remove) {
                            skipNextReturn = false;
                        }
                        else if (status != Status.MultiLineComment || _uncommentType != UncommentType.Remove) {
                            flush = true;
                        }

                        break;

                    /*************** other characters ***************/
                    default:
                        if (status != Status.MultiLineComment && status != Status.SingleLineComment) {
                            flush = true;
                        }
                        break;
                }

                if (!flush) {
                    if (_uncommentType == UncommentType.Remove) {
                        continue;
                    }

                    if (c != '\t') {
                        c = ' ';
                    }
                }

                result.Append(c);
            }

            string output = result.ToString();

            if (compressWhiteLines) {
                output = StylizeLines(output);
            }

            return output;
        }
    }
}
