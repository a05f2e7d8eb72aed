/*
 * Describes one translation memory by URI, penalty and update flag, and builds a file-based TM or
 * a server provider item from that URI on first read. Type is FileBased exactly when a file-based
 * TM is set or can be opened, so reading Type may open the file.
 */
using System;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;
namespace Garletor.TranslationStudio.Packaging.WorldServer.Tm
{
	internal class TmInfo
	{
		private FileBasedTranslationMemory _fileBasedTm;
		private TranslationProviderItem _serverBasedTm;
		public Uri TmUri { get; set; }
		public int Penalty { get; set; }
		public bool IsUpdatable { get; set; }

		public FileBasedTranslationMemory FileBasedTm {
			get
			{
				if (_fileBasedTm == null && TmUri != null)
				{
					try
					{
						_fileBasedTm = new FileBasedTranslationMemory(TmUri);
					}
					catch (Exception)
					{
						// Any failure leaves the field null, and since null means not yet built,
						// the next read tries to open it again.
						_fileBasedTm = null;
					}
				}
				return _fileBasedTm;
			}
			set
			{
				_fileBasedTm = value;
			}
		}
		public TranslationProviderItem ServerBasedTm
		{
			get
			{
				if (_serverBasedTm == null && TmUri != null)
				{
					try
					{
						var tmSerialization = new TmSerialization();
						_serverBasedTm = new TranslationProviderItem(TmUri, tmSerialization.SerializeWstmProviderState(), true);
					}
					catch (Exception)
					{
						_serverBasedTm = null;
					}
				}
				return _serverBasedTm;
			}
			set
			{
				_serverBasedTm = value;
			}
		}
		public TmType Type
		{
			get
			{
                if(FileBasedTm==null)
                {
                    return TmType.ServerBased;
                }
                return TmType.FileBased;
 			}
		}
	}
}
