/*
 * Checks that a SQL Server database holds certain tables, and creates or drops them as needed.
 * Each method takes the connection it is given, opens it if it is closed, and starts one
 * transaction. It then runs a SELECT on a table as a probe and treats any exception from that
 * probe as a sign that the table is absent. A failed probe leads to a create, or, in the drop
 * method, to doing nothing. The class keeps no state between calls, and each method closes the
 * connection only if it was the one to open it.
 */
using System;
using System.Data.Sql;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Partner
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of connections.
    /// VerifyContoUserChannel needs dbo.ContoUser to exist, because the table it creates has a
    /// foreign key to it.
    /// </summary>
    class CheckPartnerTables
    {
        /// <summary>
        /// Makes sure dbo.PartnerEvent exists. When the probe fails, it builds the partner tables
        /// by running the CreatePartnerTables.sql script found beside the executable.
        /// </summary>
        public void VerifyIsExist(SqlConnection workConnection)
        {
            string script = string.Empty;
            // Records whether this method opened the connection. This way it closes only
            // connections it opened and leaves a caller's open connection open.
            bool isClosed = false;

            if (workConnection.State == ConnectionState.Closed)
            {
                workConnection.Open();
                isClosed = true;
            }
            
            // The probe and any create run in this one transaction. SqlConnection does not allow
            // parallel transactions, so the caller must not already hold one on this connection.
            SqlTransaction sqlTran = workConnection.BeginTransaction();
            
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = workConnection;
                    command.Transaction = sqlTran;
                    command.Parameters.Clear();
                    command.CommandText = "SELECT Id FROM [dbo].[PartnerEvent]";
                    // ExecuteNonQuery runs the SELECT without reading any rows. Only whether it
                    // throws matters, for example an invalid object name error when the table is
                    // missing.
                    command.ExecuteNonQuery();
                }
                sqlTran.Commit();
                if (isClosed) workConnection.Close();
            }
            catch
            {
                // Any failure of the probe ends up here, not only a missing table, and leads to
                // running the create script.
                try
                {
                    // Create System Tables
                    string sqlFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\SqlScripts\\CreatePartnerTables.sql";

                    // The path is the executable's folder plus SqlScripts\CreatePartnerTables.sql.
                    // A missing file throws here and is handled the same way as a failed create:
                    // rollback and rethrow.
                    using (StreamReader sqlStreamReader = new StreamReader(sqlFile))
                        script = sqlStreamReader.ReadToEnd();
                    using (SqlCommand command = new SqlCommand())
                    {
                        // The whole file is sent to the server as a single batch, so it cannot use
                        // GO separators.
                        command.CommandText = script;
                        command.Connection = workConnection;
                        command.Transaction = sqlTran;
                        // CommandTimeout is in seconds, so 999999 is about eleven and a half days.
                        // In practice, a long script is not cut off by the client.
                        command.CommandTimeout = 999999;
                        command.CommandType = CommandType.Text;
                        command.Parameters.Clear();
                        command.ExecuteNonQuery();
                    }
                    sqlTran.Commit();
                }
                catch(Exception ex)
                {
                    // Undoes anything the script created, then rethrows as a plain Exception that
                    // carries only the original message, not its type or inner exception.
                    sqlTran.Rollback();
                    throw new Exception(ex.Message);
                }    
                finally
                {
                    // Closes only when this method opened the connection. On the probe-success
                    // path, the close happens inside the try instead.
                    if (isClosed)
                    {
                        workConnection.Close();
                    }
                }
                
                
            }
        }

        /// <summary>
        /// Follows the same probe-then-create flow as VerifyIsExist, but for dbo.ContoUserChannel,
        /// with the table definition held inline instead of in a file.
        /// </summary>
        public void VerifyContoUserChannel(SqlConnection workConnection)
        {
            string script = string.Empty;
            bool isClosed = false;

            if (workConnection.State == ConnectionState.Closed)
            {
                workConnection.Open();
                isClosed = true;
            }

            SqlTransaction sqlTran = workConnection.BeginTransaction();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = workConnection;
                    command.Transaction = sqlTran;
                    command.Parameters.Clear();
                    command.CommandText = "SELECT Id FROM [dbo].[ContoUserChannel]";
                    command.ExecuteNonQuery();
                }
                sqlTran.Commit();
                if (isClosed) workConnection.Close();
            }
            catch
            {
                try
                {
                    // Create System Tables;
                    using (SqlCommand command = new SqlCommand())
                    {
                        // Creates the table with an identity key and a foreign key to
                        // dbo.ContoUser with ON DELETE CASCADE, so deleting a user also deletes
                        // its channel rows. If ContoUser is missing, the batch fails and the catch
                        // below rolls back and rethrows.
                        command.CommandText = @"CREATE TABLE [dbo].[ContoUserChannel](
	                            [Id] [int] IDENTITY(1,1) NOT NULL,
	                            [ContoUserId] [int] NOT NULL,
	                            [EmailChannel] [nvarchar](80) NULL,
	                            [SmsChannel] [nvarchar](50) NULL,
                             CONSTRAINT [PK_ContoUserChannel] PRIMARY KEY CLUSTERED 
                            (
	                            [Id] ASC
                            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                            ) ON [PRIMARY]
                            ALTER TABLE [dbo].[ContoUserChannel]  WITH CHECK ADD  CONSTRAINT [FK_ContoUserChannel_ContoUser] FOREIGN KEY([ContoUserId])
                            REFERENCES [dbo].[ContoUser] ([Id])
                            ON DELETE CASCADE
                            ALTER TABLE [dbo].[ContoUserChannel] CHECK CONSTRAINT [FK_ContoUserChannel_ContoUser]";
                        command.Connection = workConnection;
                        command.Transaction = sqlTran;
                        command.CommandTimeout = 999999;
                        command.CommandType = CommandType.Text;
                        command.Parameters.Clear();
                        command.ExecuteNonQuery();
                    }
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (isClosed)
                    {
                        // Runs after both a successful create and a failed one, so a connection
                        // opened here is not left open by an error.
                        workConnection.Close();
                    }
                }


            }
        }

        /// <summary>
        /// If LorlaliaEmailTemplateItem is absent, the probe throws and the catch below rolls back
        /// silently, so calling this on an already cleaned database does nothing.
        /// </summary>
        public void DropLorlaliaEmailTemplate(SqlConnection workConnection)
        {
            string script = string.Empty;
            bool isClosed = false;

            if (workConnection.State == ConnectionState.Closed)
            {
                workConnection.Open();
                isClosed = true;
            }

            SqlTransaction sqlTran = workConnection.BeginTransaction();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = workConnection;
                    command.Transaction = sqlTran;
                    command.Parameters.Clear();
                    command.CommandText = "SELECT Id FROM [dbo].[LorlaliaEmailTemplateItem]";
                    command.ExecuteNonQuery();

                    // The OBJECT_ID check repeats the probe inside the batch. The item tables are
                    // dropped before their parent templates, all in the same transaction. If any
                    // drop raises an error, SqlClient throws, and the rollback in the catch undoes
                    // the drops already done.
                    command.CommandText = @"IF OBJECT_ID(N'dbo.LorlaliaEmailTemplateItem', N'U') IS NOT NULL
                        BEGIN
                            DROP TABLE LorlaliaEmailTemplateItem
                            DROP TABLE LorlaliaEmailTemplate
                            DROP TABLE LorlaliaSmsTemplateItem
                            DROP TABLE LorlaliaSmsTemplate
                        END";

                    command.Connection = workConnection;
                    command.Transaction = sqlTran;
                    command.CommandTimeout = 999999;
                    command.CommandType = CommandType.Text;
                    command.Parameters.Clear();
                    command.ExecuteNonQuery();
                }
                sqlTran.Commit();
            }
            catch (Exception)
            {
                // Every exception from the probe or the drops ends up here and is swallowed after
                // the rollback. The caller therefore cannot tell a skipped drop from a failed one.
                sqlTran.Rollback();
            }
            finally
            {
                // Closing sits in finally so it happens on both paths, but only for a connection
                // this method opened.
                if (isClosed) workConnection.Close();
            }
        }

        /// <summary>
        /// Ensures dbo.LorlaliaEmailTemplate exists, creating it together with
        /// dbo.LorlaliaSmsTemplate when the probe fails.
        /// </summary>
        public void VerifyLorlaliaEmailTemplate(SqlConnection workConnection)
        {
            string script = string.Empty;
            bool isClosed = false;

            if (workConnection.State == ConnectionState.Closed)
            {
                workConnection.Open();
                isClosed = true;
            }

            SqlTransaction sqlTran = workConnection.BeginTransaction();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = workConnection;
                    command.Transaction = sqlTran;
                    command.Parameters.Clear();
                    command.CommandText = "SELECT Id FROM [dbo].[LorlaliaEmailTemplate]";
                    command.ExecuteNonQuery();
                }
                sqlTran.Commit();
                if (isClosed) workConnection.Close();
            }
            catch
            {
                // After a failed first probe, the same SELECT runs a second time in the same
                // transaction. The tables are created only if that attempt also throws.
                try
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = workConnection;
                        command.Transaction = sqlTran;
                        command.Parameters.Clear();
                        command.CommandText = "SELECT Id FROM [dbo].[LorlaliaEmailTemplate]";
                        command.ExecuteNonQuery();
                    }
                    sqlTran.Commit();
                    // A second probe that succeeds commits and returns here, so the create block
                    // below is skipped.
                    if (isClosed) workConnection.Close();
                }
                catch
                {
                    try
                    {
                        // Create System Tables;
                        using (SqlCommand command = new SqlCommand())
                        {
                            // Both template tables are created in one batch, with IsHtml
                            // defaulting to 0. LorlaliaSmsTemplate is created without its own
                            // check, so if it already exists the batch fails and the catch rolls
                            // back and rethrows.
                            command.CommandText = @"/****** Object:  Table [dbo].[LorlaliaEmailTemplate]    Script Date: 09/26/2016 14:41:28 ******/
                                 CREATE TABLE [dbo].[LorlaliaEmailTemplate](
	                                [Id] [int] IDENTITY(1,1) NOT NULL,
	                                [Name] [nvarchar](80) NOT NULL,
	                                [Subject] [nvarchar](50) NOT NULL,
	                                [BodyHtml] [nvarchar](max) NOT NULL,
	                                [BodyText] [nvarchar](max) NOT NULL,
	                                [IsHtml] [bit] NOT NULL,
	                                [ProductId] [int] NULL,
                                 CONSTRAINT [pContractEmailTemplate] PRIMARY KEY CLUSTERED ([Id] ASC)
                                 WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
                                 ALTER TABLE [dbo].[LorlaliaEmailTemplate] ADD  CONSTRAINT [dContractEmailTemplateIsHtml]  DEFAULT ((0)) FOR [IsHtml]
                                 /****** Object:  Table [dbo].[LorlaliaSmsTemplate]    Script Date: 09/26/2016 15:10:37 ******/
                                 CREATE TABLE [dbo].[LorlaliaSmsTemplate](
	                                [Id] [int] IDENTITY(1,1) NOT NULL,
	                                [Name] [nvarchar](50) NOT NULL,
	                                [Body] [nvarchar](max) NOT NULL,
	                                [ProductId] [int] NULL,
                                 CONSTRAINT [PK_SmsTemplate] PRIMARY KEY CLUSTERED ([Id] ASC)
                                 WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
                            command.Connection = workConnection;
                            command.Transaction = sqlTran;
                            command.CommandTimeout = 999999;
                            command.CommandType = CommandType.Text;
                            command.Parameters.Clear();
                            command.ExecuteNonQuery();
                        }
                        sqlTran.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolling back also removes LorlaliaEmailTemplate if it was created before
                        // the statement that failed, so neither table is left half made.
                        sqlTran.Rollback();
                        throw new Exception(ex.Message);
                    }
                    finally
                    {
                        // The connection is closed here only on the create path. The two
                        // probe-success paths close it themselves.
                        if (isClosed)
                        {
                            workConnection.Close();
                        }
                    }
                }

            }
        }

    }
}
