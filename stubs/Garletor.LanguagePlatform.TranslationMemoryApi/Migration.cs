// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi
// .Upgrade): the migration of legacy memories (here: TMX files) into new file-based memories. A
// migration project has inputs (a legacy memory and the language directions its setup finds) and
// outputs; ProcessAll writes each output as a memory file NAME.gtm, NAME the first input's file
// name, in its creator's folder, holding the units of the directions given to it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi.Upgrade
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int percentComplete)
        {
            PercentComplete = percentComplete;
        }

        public int PercentComplete { get; private set; }
    }

    public class LegacyLanguage
    {
        public LegacyLanguage(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; private set; }
    }

    public interface ILegacyLanguageResources
    {
    }

    public interface ILegacyLanguageDirectionData
    {
        ILegacyLanguageResources[] AvailableLanguageResources { get; }
        LegacyLanguage SourceLanguage { get; }
        ILegacyLanguageResources SuggestedLanguageResources { get; }
        LegacyLanguage TargetLanguage { get; }
        int TranslationUnitCount { get; }
    }

    public interface ILegacyTranslationMemory
    {
        string DisplayName { get; }
    }

    public interface ILegacyTranslationMemorySetup
    {
        ILegacyLanguageDirectionData[] LanguageDirections { get; }
    }

    public interface IInputTranslationMemory
    {
        ILegacyTranslationMemory TranslationMemory { get; }
        ILegacyTranslationMemorySetup Setup { get; }
    }

    public interface IFileBasedTranslationMemoryCreator
    {
        string TranslationMemoryDirectory { get; set; }
    }

    public interface IOutputTranslationMemory
    {
        InputLanguageDirectionCollection InputLanguageDirections { get; }
        IFileBasedTranslationMemoryCreator TranslationMemoryCreator { get; set; }
        /// <summary>The memory written by ProcessAll; null before.</summary>
        FileBasedTranslationMemory TranslationMemory { get; }
        void PopulateSetup();
    }

    public interface IMigrationProject
    {
        InputTranslationMemoryCollection InputTranslationMemories { get; }
        OutputTranslationMemoryCollection OutputTranslationMemories { get; }
        void ProcessAll(EventHandler<ProgressEventArgs> progress);
    }

    public class BaseTranslationMemoryMigrationManager
    {
        public ILegacyTranslationMemory GetTmxLegacyTranslationMemory(string tmxFilePath)
        {
            return new TmxLegacyTranslationMemory(tmxFilePath);
        }

        public IMigrationProject CreateMigrationProject()
        {
            return new MigrationProject();
        }

        public IFileBasedTranslationMemoryCreator CreateFileBasedTranslationMemoryCreator()
        {
            return new FileBasedTranslationMemoryCreator();
        }
    }

    public class InputTranslationMemoryCollection
    {
        internal readonly List<IInputTranslationMemory> Items = new List<IInputTranslationMemory>();

        public IInputTranslationMemory Add(ILegacyTranslationMemory translationMemory)
        {
            InputTranslationMemory input = new InputTranslationMemory((TmxLegacyTranslationMemory)translationMemory);
            Items.Add(input);
            return input;
        }
    }

    public class OutputTranslationMemoryCollection
    {
        internal readonly List<OutputTranslationMemory> Items = new List<OutputTranslationMemory>();

        public IOutputTranslationMemory Add()
        {
            OutputTranslationMemory output = new OutputTranslationMemory();
            Items.Add(output);
            return output;
        }
    }

    public class InputLanguageDirectionCollection
    {
        internal readonly List<KeyValuePair<IInputTranslationMemory, ILegacyLanguageDirectionData>> Items = new List<KeyValuePair<IInputTranslationMemory, ILegacyLanguageDirectionData>>();

        /// <summary>Takes the units of direction from input.</summary>
        public void Add(IInputTranslationMemory input, ILegacyLanguageDirectionData direction)
        {
            Items.Add(new KeyValuePair<IInputTranslationMemory, ILegacyLanguageDirectionData>(input, direction));
        }
    }

    internal class TmxLegacyTranslationMemory : ILegacyTranslationMemory
    {
        public TmxLegacyTranslationMemory(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("The TMX file does not exist: " + path, path);
            Path = path;
        }

        public string Path { get; private set; }
        public string DisplayName { get { return System.IO.Path.GetFileName(Path); } }
    }

    internal class LegacyLanguageDirectionData : ILegacyLanguageDirectionData
    {
        public LegacyLanguageDirectionData(CultureInfo source, CultureInfo target, int count)
        {
            SourceLanguage = new LegacyLanguage(source);
            TargetLanguage = new LegacyLanguage(target);
            TranslationUnitCount = count;
        }

        public ILegacyLanguageResources[] AvailableLanguageResources { get { return new ILegacyLanguageResources[0]; } }
        public LegacyLanguage SourceLanguage { get; private set; }
        public ILegacyLanguageResources SuggestedLanguageResources { get { return null; } }
        public LegacyLanguage TargetLanguage { get; private set; }
        public int TranslationUnitCount { get; private set; }
    }

    internal class InputTranslationMemory : IInputTranslationMemory, ILegacyTranslationMemorySetup
    {
        private ILegacyLanguageDirectionData[] _directions;

        public InputTranslationMemory(TmxLegacyTranslationMemory translationMemory)
        {
            Legacy = translationMemory;
        }

        public TmxLegacyTranslationMemory Legacy { get; private set; }
        public ILegacyTranslationMemory TranslationMemory { get { return Legacy; } }
        public ILegacyTranslationMemorySetup Setup { get { return this; } }

        /// <summary>From the header's source language to each other language of the file.</summary>
        public ILegacyLanguageDirectionData[] LanguageDirections
        {
            get
            {
                if (_directions == null)
                {
                    List<CultureInfo> languages = Tmx.Languages(Legacy.Path);
                    _directions = languages.Skip(1).Select(target => (ILegacyLanguageDirectionData)new LegacyLanguageDirectionData(languages[0], target,
                        Tmx.Read(Legacy.Path, languages[0], target).Count())).ToArray();
                }
                return _directions;
            }
        }
    }

    internal class FileBasedTranslationMemoryCreator : IFileBasedTranslationMemoryCreator
    {
        public string TranslationMemoryDirectory { get; set; }
    }

    internal class OutputTranslationMemory : IOutputTranslationMemory
    {
        private readonly InputLanguageDirectionCollection _directions = new InputLanguageDirectionCollection();

        public InputLanguageDirectionCollection InputLanguageDirections { get { return _directions; } }
        public IFileBasedTranslationMemoryCreator TranslationMemoryCreator { get; set; }
        public FileBasedTranslationMemory TranslationMemory { get; private set; }

        /// <summary>The output takes the language direction of its first input direction.</summary>
        public void PopulateSetup()
        {
            if (_directions.Items.Count == 0)
                throw new InvalidOperationException("The output translation memory has no input language direction.");
        }

        public void Process(EventHandler<ProgressEventArgs> progress, object sender)
        {
            PopulateSetup();
            if (TranslationMemoryCreator == null || string.IsNullOrEmpty(TranslationMemoryCreator.TranslationMemoryDirectory))
                throw new InvalidOperationException("The output translation memory has no folder.");
            ILegacyLanguageDirectionData first = _directions.Items[0].Value;
            string name = System.IO.Path.GetFileNameWithoutExtension(_directions.Items[0].Key.TranslationMemory.DisplayName);
            Directory.CreateDirectory(TranslationMemoryCreator.TranslationMemoryDirectory);
            string path = System.IO.Path.Combine(TranslationMemoryCreator.TranslationMemoryDirectory, name + ".gtm");
            MemoryFile memory = new MemoryFile
            {
                Path = path,
                Id = Guid.NewGuid(),
                Name = name,
                CreationDate = DateTime.UtcNow,
                CreationUserName = Environment.UserName,
                Access = Access.Administrator,
            };
            memory.Directions.Add(new DirectionData { Source = first.SourceLanguage.Culture, Target = first.TargetLanguage.Culture });
            memory.Save();

            FileBasedTranslationMemory translationMemory = new FileBasedTranslationMemory(path);
            ImportSettings settings = new ImportSettings();
            for (int i = 0; i < _directions.Items.Count; i++)
            {
                TmxLegacyTranslationMemory legacy = ((InputTranslationMemory)_directions.Items[i].Key).Legacy;
                ILegacyLanguageDirectionData direction = _directions.Items[i].Value;
                foreach (TranslationUnit unit in Tmx.Read(legacy.Path, direction.SourceLanguage.Culture, direction.TargetLanguage.Culture))
                {
                    unit.SourceSegment.Culture = first.SourceLanguage.Culture;
                    unit.TargetSegment.Culture = first.TargetLanguage.Culture;
                    foreach (FieldValue value in unit.FieldValues)
                        translationMemory.LanguageDirection.DefineField(value.Name);
                    translationMemory.LanguageDirection.AddTranslationUnit(unit, settings);
                }
                if (progress != null)
                    progress(sender, new ProgressEventArgs(100 * (i + 1) / _directions.Items.Count));
            }
            TranslationMemory = translationMemory;
        }
    }

    internal class MigrationProject : IMigrationProject
    {
        private readonly InputTranslationMemoryCollection _inputs = new InputTranslationMemoryCollection();
        private readonly OutputTranslationMemoryCollection _outputs = new OutputTranslationMemoryCollection();

        public InputTranslationMemoryCollection InputTranslationMemories { get { return _inputs; } }
        public OutputTranslationMemoryCollection OutputTranslationMemories { get { return _outputs; } }

        public void ProcessAll(EventHandler<ProgressEventArgs> progress)
        {
            foreach (OutputTranslationMemory output in _outputs.Items)
                output.Process(progress, this);
        }
    }
}
