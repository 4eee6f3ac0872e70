/*
 * Runs one SQL Server command and returns its first result table, reporting failure through a
 * Result object instead of throwing. Before running the command, Execute asks the nested SqlDumper
 * for a readable T-SQL version of it and hands that back through the dump out parameter. SqlDumper
 * writes the script in a fixed order: a DECLARE for each parameter, then either an EXEC call or
 * the raw command text, then a SELECT of the output parameters, with marker comments around the
 * whole script. The dump is only text and is never executed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace iscrizioniNetMvc.Common
{
 
    public class Databases
    {
        /// <summary>
        /// On success, this returns a Result with Successful true and the first result table in
        /// table. If any step throws, Successful becomes false, Message holds the exception text
        /// and table is null. Because dump is filled before the data is fetched, a failure during
        /// Fill still leaves the script text in dump.
        /// </summary>
        public static Result Execute(string connectionString, CommandType commandType, string commandText, SqlParameter[] parameters, out DataTable table, out string dump)
        {
            var lastResult = new Result();
            // Both out parameters are assigned first so that they hold defined values on every
            // exit path, including the catch.
            table = null;
            dump = string.Empty;

            try
            {
                DataSet dataSet = new DataSet();

                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                sqlCommand.Connection = sqlConnection;
                // A timeout of 0 means ADO.NET places no time limit on either command run on this
                // connection.
                sqlCommand.CommandTimeout = 0;
                // This runs as a separate batch on the freshly opened connection, and the session
                // setting stays in effect for the command that runs next on the same connection.
                sqlCommand.CommandText = "SET ARITHABORT ON";
                sqlCommand.Connection.Open();
                sqlCommand.ExecuteNonQuery();

                // The same SqlCommand object is reused, so its type and text are replaced here
                // after the setup batch.
                sqlCommand.CommandType = commandType;
                sqlCommand.CommandText = commandText;

                if (parameters != null)
                {
                    // Parameter objects are added as given. ADO.NET throws if a SqlParameter
                    // already belongs to another command's collection; that exception is reported
                    // through the catch.
                    foreach (SqlParameter parameter in parameters.ToList())
                    {
                        sqlCommand.Parameters.Add(parameter);
                    }
                }

                try
                {
                    // The dump is built before execution, so it shows input values only. A failure
                    // while building it leaves an empty dump and does not stop the command.
                    dump = SqlDumper.GetCommandText(sqlCommand);
                }
                catch (Exception)
                {
                    dump = string.Empty;
                }

                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                    sqlDataAdapter.Fill(dataSet);
                // Only the first result set is returned and any others are discarded. A command
                // that returns no result set leaves the DataSet with no tables, so indexing throws
                // and the call reports failure.
                table = dataSet.Tables[0];

                sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                // Message receives only the exception text. Detail keeps the empty value set by
                // the Result constructor.
                lastResult.Successful = false;
                lastResult.Message = ex.Message;
                table = null;
            }

            return lastResult;
        }

        /// <summary>
        /// Builds a text script that mirrors a SqlCommand, with its parameters and their current
        /// values, for use in logs.
        /// </summary>
        private static class SqlDumper
        {
            /// <summary>
            /// The round-trip format keeps the full fractional seconds and the kind or offset
            /// suffix.
            /// </summary>
            private const string DATETIME_FORMAT_ROUNDTRIP = "o";

            /// <summary>
            /// Output order is: a begin marker, one DECLARE line per parameter, a blank line, the
            /// call, the SELECT of outputs if there are any, and an end marker.
            /// </summary>
            internal static string GetCommandText(SqlCommand command)
            {
                StringBuilder commandText = new StringBuilder();

                commandText.AppendLine("-- BEGIN COMMAND");

                for (int i = 0; i < command.Parameters.Count; i++)
                {
                    LogParameterToSqlBatch(command.Parameters[i], commandText);
                }

                commandText.AppendLine("");

                // For a stored procedure this writes "EXEC [@returnValue = ]name" followed by each
                // parameter bound to the variable of the same name. For example, input @id and
                // output @tot give "EXEC proc @id = @id, @tot = @tot OUTPUT".
                if (command.CommandType == CommandType.StoredProcedure)
                {
                    commandText.Append("EXEC ");

                    bool hasReturnValue = false;
                    // This loop only detects whether a return-value parameter exists. The loop
                    // below skips that parameter when listing arguments.
                    for (int i = 0; i < command.Parameters.Count; i++)
                    {
                        if (command.Parameters[i].Direction == ParameterDirection.ReturnValue)
                        {
                            hasReturnValue = true;
                        }
                    }

                    if (hasReturnValue)
                    {
                        commandText.Append("@returnValue = ");
                    }

                    commandText.Append(command.CommandText);
                    commandText.Append(" ");

                    // needsComma stays false until the first argument is written, which keeps a
                    // separator out of the first position.
                    bool needsComma = false;
                    for (int i = 0; i < command.Parameters.Count; i++)
                    {
                        var param = command.Parameters[i];
                        if (param.Direction != ParameterDirection.ReturnValue)
                        {
                            if (needsComma)
                            {
                                commandText.Append(", ");
                            }

                            commandText.Append(param.ParameterName);
                            commandText.Append(" = ");
                            commandText.Append(param.ParameterName);
                            // HasFlag(Output) is true for both Output and InputOutput, so both are
                            // marked OUTPUT.
                            if (param.Direction.HasFlag(ParameterDirection.Output))
                            {
                                commandText.Append(" OUTPUT");
                            }

                            needsComma = true;
                        }
                    }
                }
                else
                {
                    // For non-procedure commands, the text is written unchanged, followed by a
                    // newline.
                    commandText.AppendLine(command.CommandText);
                }

                var parameters = new List<string>();
                for (int i = 0; i < command.Parameters.Count; i++)
                {
                    var param = command.Parameters[i];

                    // The ReturnValue test must come first, because ParameterDirection.ReturnValue
                    // (6) also contains the Output bit (2) and would otherwise match the branch
                    // below.
                    if (param.Direction == ParameterDirection.ReturnValue)
                    {
                        parameters.Add("@returnValue as ReturnValue");
                    }
                    else if (param.Direction.HasFlag(ParameterDirection.Output))
                    {
                        parameters.Add(param.ParameterName + " AS [" + param.ParameterName + "]");
                    }
                }

                if (parameters.Count > 0)
                {
                    var paramresult = string.Join(", ", parameters);

                    commandText.Append("-- RESULTS");
                    commandText.Append("SELECT " + paramresult + ";");
                }

                commandText.Append("-- END COMMAND");

                return commandText.ToString();
            }

            /// <summary>
            /// Writes one DECLARE line. A return value is always declared as INT whatever its real
            /// type, and table-valued parameters are handed to LogStructuredParameter.
            /// </summary>
            private static void LogParameterToSqlBatch(SqlParameter parameter, StringBuilder commandText)
            {
                commandText.Append("DECLARE ");

                if (parameter.Direction == ParameterDirection.ReturnValue)
                {
                    commandText.AppendLine("@returnValue INT;");
                    return;
                }

                commandText.Append(parameter.ParameterName);
                commandText.Append(' ');

                if (parameter.SqlDbType != SqlDbType.Structured)
                {
                    LogParameterType(parameter, commandText);
                    commandText.Append(" = ");
                    LogQuotedParameterValue(parameter.Value, commandText);
                    commandText.AppendLine(";");
                }
                else
                {
                    LogStructuredParameter(parameter, commandText);
                }
            }

            private static void LogStructuredParameter(SqlParameter parameter, StringBuilder commandText)
            {
                commandText.AppendLine(" {List Type};");

                var dt = (DataTable)parameter.Value;
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    commandText.Append("INSERT INTO ");
                    commandText.Append(parameter.ParameterName);
                    commandText.Append(" VALUES (");

                    // hasValue suppresses the separator before the first column of each row.
                    var hasValue = false;
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        if (hasValue)
                        {
                            commandText.Append(", ");
                        }
                        LogQuotedParameterValue(dt.Rows[row].ItemArray[col], commandText);

                        hasValue = true;
                    }

                    commandText.AppendLine(");");
                }
            }

            /// <summary>
            /// Turns a single value into a T-SQL literal. Any exception during the conversion is
            /// written into the script as a block comment rather than thrown.
            /// </summary>
            private static void LogQuotedParameterValue(object value, StringBuilder commandText)
            {
                try
                {
                    // Only a CLR null produces NULL. DBNull.Value is a non-null object and falls
                    // through to the final branch.
                    if (value == null)
                    {
                        commandText.Append("NULL");
                    }
                    else
                    {
                        value = UnboxNullable(value);

                        // Text-like values are single-quoted, with embedded quotes doubled: l'anno
                        // becomes 'l''anno'.
                        if (value is string ||
                            value is char ||
                            value is char[] ||
                            value is XElement ||
                            value is XDocument)
                        {
                            commandText.Append('\'');
                            commandText.Append(value.ToString().Replace("'", "''"));
                            commandText.Append('\'');
                        }
                        else if (value is bool)
                        {
                            // Booleans become 1 or 0.
                            commandText.Append(Convert.ToInt32(value));
                        }
                        else if (value is sbyte ||
                            value is byte ||
                            value is short ||
                            value is ushort ||
                            value is int ||
                            value is uint ||
                            value is long ||
                            value is ulong ||
                            value is float ||
                            value is double ||
                            value is decimal)
                        {
                            commandText.Append(value);
                        }
                        else if (value is DateTime)
                        {
                            // DateTime is wrapped in a CAST to datetime2, while DateTimeOffset is
                            // written only as a quoted string.
                            commandText.Append("CAST('");
                            commandText.Append(((DateTime)value).ToString(DATETIME_FORMAT_ROUNDTRIP));
                            commandText.Append("' as datetime2)");
                        }
                        else if (value is DateTimeOffset)
                        {
                            commandText.Append('\'');
                            commandText.Append(((DateTimeOffset)value).ToString(DATETIME_FORMAT_ROUNDTRIP));
                            commandText.Append('\'');
                        }
                        else if (value is Guid)
                        {
                            commandText.Append('\'');
                            commandText.Append(((Guid)value).ToString());
                            commandText.Append('\'');
                        }
                        else if (value is byte[])
                        {
                            var binaryValue = value as byte[];
                            // An empty array is written as NULL. Otherwise the bytes become
                            // lowercase hex pairs, so {1, 255} becomes 0x01ff.
                            if (binaryValue.Length == 0)
                            {
                                commandText.Append("NULL");
                            }
                            else
                            {
                                commandText.Append("0x");
                                for (var i = 0; i < binaryValue.Length; i++)
                                {
                                    commandText.Append(binaryValue[i].ToString("x2"));
                                }
                            }
                        }
                        else
                        {
                            // Unrecognised types are written as their ToString in quotes, preceded
                            // by a comment that names the CLR type.
                            commandText.Append("/* UNKNOWN DATATYPE: ");
                            commandText.Append(value.GetType().ToString());
                            commandText.Append(" */ '");
                            commandText.Append(value.ToString());
                            commandText.Append('\'');
                        }
                    }
                }
                catch (Exception exc)
                {
                    commandText.AppendLine("/* Exception occurred while converting parameter: ");
                    commandText.AppendLine(exc.ToString());
                    commandText.AppendLine("*/");
                }
            }

            /// <summary>
            /// If the runtime type is a Nullable&lt;T&gt;, this calls GetValueOrDefault through
            /// reflection; any other value is returned unchanged.
            /// </summary>
            private static object UnboxNullable(object value)
            {
                var type = value.GetType();
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    return type.InvokeMember("GetValueOrDefault",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        value,
                        null);
                }
                return value;
            }

            /// <summary>
            /// Fixed-length types carry Size, so NChar with Size 10 gives NCHAR(10).
            /// Variable-length types always get (MAX) whatever their Size. Decimal is written
            /// without precision or scale, and any other type is written with a preceding UNKNOWN
            /// comment.
            /// </summary>
            private static void LogParameterType(SqlParameter param, StringBuilder commandText)
            {
                switch (param.SqlDbType)
                {
                    case SqlDbType.Binary:
                    case SqlDbType.Char:
                    case SqlDbType.NChar:
                        commandText.Append(param.SqlDbType.ToString().ToUpper());
                        commandText.Append('(');
                        commandText.Append(param.Size);
                        commandText.Append(')');
                        break;
                    case SqlDbType.NVarChar:
                    case SqlDbType.VarBinary:
                    case SqlDbType.VarChar:
                        commandText.Append(param.SqlDbType.ToString().ToUpper());
                        commandText.Append("(MAX)");
                        break;
                    case SqlDbType.BigInt:
                    case SqlDbType.Bit:
                    case SqlDbType.DateTime:
                    case SqlDbType.Decimal:
                    case SqlDbType.Float:
                    case SqlDbType.Image:
                    case SqlDbType.Int:
                    case SqlDbType.Money:
                    case SqlDbType.NText:
                    case SqlDbType.Real:
                    case SqlDbType.UniqueIdentifier:
                    case SqlDbType.SmallInt:
                    case SqlDbType.SmallMoney:
                    case SqlDbType.Text:
                    case SqlDbType.TinyInt:
                    case SqlDbType.Date:
                    case SqlDbType.DateTime2:
                    case SqlDbType.DateTimeOffset:
                        commandText.Append(param.SqlDbType.ToString().ToUpper());
                        break;
                    default:
                        commandText.Append("/* UNKNOWN DATATYPE: ");
                        commandText.Append(param.SqlDbType.ToString().ToUpper());
                        commandText.Append(" */ ");
                        commandText.Append(param.SqlDbType.ToString().ToUpper());
                        break;
                }
            }
        }
    }
}
