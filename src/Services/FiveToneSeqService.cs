using AppConfig.Model;

/// <summary>The 5-tone sequences of a configuration: save, next free id, find and remove.</summary>
public sealed class FiveToneSeqService
{
    /// <summary>Saves a sequence over the one with its id, or adds it under a free id when its id is 255.</summary>
    public void SaveSequence(FIVE_TONE_SEQUENCE_T sequence, RadioConfig config)
    {
        if (sequence.ucId == 255)
        {
            sequence.ucId = NextFreeId(config);
            config.GetFiveToneSequences().Add(sequence);
            return;
        }
        int index = FindIndex(sequence.ucId, config);
        if (index >= 0)
        {
            config.GetFiveToneSequences()[index] = sequence;
        }
    }

    /// <summary>Removes a sequence; the messages that used it move to the first sequence left.</summary>
    public void RemoveSequence(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        if (index >= 0)
        {
            config.GetFiveToneSequences().RemoveAt(index);
        }
        byte first = config.GetFiveToneSequences()[0].ucId;
        for (int i = 0; i < config.GetFiveToneMessages().Count; i++)
        {
            FIVE_TONE_MSG_T message = config.GetFiveToneMessages()[i];
            if (message.ucFstSequenceId == id)
            {
                message.ucFstSequenceId = first;
            }
            if (message.ucSecSequenceId == id)
            {
                message.ucSecSequenceId = first;
            }
            if (message.ucThdSequenceId == id)
            {
                message.ucThdSequenceId = first;
            }
            config.GetFiveToneMessages()[i] = message;
        }
    }

    /// <summary>First unused sequence id.</summary>
    public byte NextFreeId(RadioConfig config)
    {
        return RadioDataHelper.FreeId(config.GetFiveToneSequences(), 32, record => record.ucId);
    }

    public FIVE_TONE_SEQUENCE_T FindSequence(byte id, RadioConfig config)
    {
        int index = FindIndex(id, config);
        return index >= 0 ? config.GetFiveToneSequences()[index] : default(FIVE_TONE_SEQUENCE_T);
    }

    private int FindIndex(byte id, RadioConfig config)
    {
        return RadioDataHelper.IndexOfId(config.GetFiveToneSequences(), id, record => record.ucId);
    }
}
