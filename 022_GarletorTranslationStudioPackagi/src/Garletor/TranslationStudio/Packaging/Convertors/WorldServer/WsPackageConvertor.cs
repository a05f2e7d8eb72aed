/*
 * Provides static helpers shared by package converters. One builds a projects provider that works
 * in a fresh temporary folder, and the other turns the first error message of a failed task file
 * into an exception. The constructor only keeps a logger factory and a logger named after the
 * class.
 */
using System;
using System.IO;
using Garletor.BestMatchServiceStudioIntegration.Common;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.ProjectApi;
using Garletor.TranslationStudio.Api.Packaging.Convertors;

namespace Garletor.TranslationStudio.Packaging.Convertors.WorldServer
{
    public class WsPackageConvertor
    {
        private readonly IPluginLoggerFactory _loggerFactory;
        private readonly IPluginLog _logger;

        public WsPackageConvertor(IPluginLoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
            _logger = loggerFactory.GetLogger("WsPackageConvertor");
        }

        internal static IProjectsProvider GetProjectsProvider()
        {
            var application = ApplicationFactory.CreateApplication(null);
            var info = new ProjectsProviderInfo
            {
                LocalDataFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()),
                UserId = Environment.UserDomainName + "\\" + Environment.UserName
            };
            return application.GetProjectsProvider(info, application.BasicProjectOperationComposite);
        }

        /// <summary>
        /// Check whether any of the task files failed, if so throw exception with all failure messages
        /// </summary>
        /// <param name="taskFiles">Task files</param>
        internal static void CheckTaskFileResults(ITaskFile[] taskFiles)
        {
            // Stops at the first error-level message of the first failed file. Warnings and other
            // levels are skipped, and files that did not fail are never inspected.
            foreach (ITaskFile task in taskFiles)
            {
                if (task.IsFailed)
                {
                    foreach (IExecutionMessage msg in task.Result.Messages)
                    {
                        //check for errors only.
                        if (msg.Level.Equals(MessageLevel.Error))
                        {
                            Exception ex = msg.Exception;
                            string message = "Error occurred in file " + task.ProjectFile.Filename + " :" + msg.Message;
                            // When the message carries an exception, it becomes the InnerException
                            // so that its stack trace is kept.
                            if (ex != null)
                            {
                                throw new Exception(message, ex);
                            }
                            else
                            {
                                throw new Exception(message);
                            }
                        }
                    }
                }
            }
        }
    }
}
